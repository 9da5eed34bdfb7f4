-- Second database of the SQL Server stand-in (INNA): a database that is not an ERP company database.
-- It has a name property but not the 'inspdm' marker, so the database choice leaves it out.
SET NOCOUNT ON
EXEC sp_addextendedproperty @name = N'nazwa', @value = N'Inna baza'
CREATE TABLE dbo.Notatka (id int IDENTITY(1,1) NOT NULL PRIMARY KEY, tresc nvarchar(200) NOT NULL)
INSERT INTO dbo.Notatka (tresc) VALUES (N'Ta baza nie jest bazą firmy.')
