/*
 * Tests the command-line entry point: a full run as a separate process, plus ParseArguments and
 * the console message path called directly. ParseArguments and the message helpers write to static
 * Cl_Wspolna fields, so the tests set or restore the flags they depend on.
 */
using System;
using System.Diagnostics;
using System.IO;
using elmeTia;
using KomunikacjaZEDI.Zamowienia;
using Xunit;

namespace KomunikacjaZEDI.Tests
{
    public class WierszPolecenTests
    {
        [Fact]
        public void Import_ZatrzymujeSieNaLicencji()
        {
            // Runs the program's own assembly under mono with an import command, so its static
            // state and its exit stay out of the test process.
            ProcessStartInfo start = new ProcessStartInfo("mono",
                "\"" + typeof(Cl_CommandLineManager).Assembly.Location + "\" -Import -IdUzytkownika:1 -Uzytkownik:Szef -Haslo:x")
            { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process program = Process.Start(start))
            {
                // Reading all output before WaitForExit avoids a wait on a full output pipe.
                string wyjscie = program.StandardOutput.ReadToEnd();
                program.WaitForExit();
                Assert.NotEqual(0, program.ExitCode);
                // The run must fail with this message; the licence tests leave no licence file in
                // the start-up folder.
                Assert.Contains("Nieprawidłowy plik licencji lub nie udało się podlączyć do bazy danych.", wyjscie);
            }
        }

        [Fact]
        public void ParseArguments_UstawiaOperatoraIRezerwacje()
        {
            // Reset first, so the final assertion proves that -Rezerwacja:1 switched it on.
            Cl_OrderMethods.vrsBookStates = false;
            Cl_CommandLineManager.ParseArguments(new[] { "-IdUzytkownika:7", "-Uzytkownik:Szef", "-Haslo:tajne", "-Rezerwacja:1" });
            Assert.Equal(7, Cl_Wspolna.vrsUzytkownikId);
            Assert.Equal("Szef", Cl_Wspolna.vrsUzytkownikNazwa);
            Assert.Equal("tajne", Cl_Wspolna.vrsUzytkownikHasloOdszyfrowane);
            // The stored password is the result of Szyfruj, and the plain text is kept in a
            // separate field.
            Assert.Equal(new InsERT.Dodatki().Szyfruj("tajne"), Cl_Wspolna.vrsUzytkownikHaslo);
            Assert.NotEqual("tajne", Cl_Wspolna.vrsUzytkownikHaslo);
            Assert.Equal("Szef", Cl_Wspolna.vrsUzytkownikNazwaSub);
            Assert.Equal(Cl_Wspolna.vrsUzytkownikHaslo, Cl_Wspolna.vrsUzytkownikHasloSub);
            Assert.True(Cl_OrderMethods.vrsBookStates);
        }

        [Fact]
        public void ParseArguments_PusteHasloNieJestSzyfrowane()
        {
            // A whitespace-only password leaves the encrypted field empty, while the plain field
            // keeps the spaces.
            Cl_CommandLineManager.ParseArguments(new[] { "-IdUzytkownika:2", "-Haslo:  " });
            Assert.Equal("", Cl_Wspolna.vrsUzytkownikHaslo);
            Assert.Equal("  ", Cl_Wspolna.vrsUzytkownikHasloOdszyfrowane);
        }

        [Fact]
        public void ParseArguments_NienumerycznyIdentyfikatorRzucaWyjatek()
        {
            // Number parsing rejects a non-numeric identifier with FormatException.
            Assert.Throws<FormatException>(() => Cl_CommandLineManager.ParseArguments(new[] { "-IdUzytkownika:abc" }));
        }

        [Fact]
        public void Komunikaty_BezOkienPiszaNaKonsoleIOdpowiadajaNie()
        {
            TextWriter konsola = Console.Out;
            StringWriter wyjscie = new StringWriter();
            Console.SetOut(wyjscie);
            // Without the GUI, Pytanie writes the question to the console and answers false.
            Cl_Wspolna.vrsShowGUI = false;
            try
            {
                Assert.False(Cl_Wspolna.Pytanie("Kontynuować?"));
                Cl_Wspolna.Blad("Błąd testowy");
            }
            finally
            {
                // Restored in finally because the other tests expect dialogs and the real console.
                Cl_Wspolna.vrsShowGUI = true;
                Console.SetOut(konsola);
            }
            Assert.Contains("Kontynuować?", wyjscie.ToString());
            Assert.Contains("Błąd testowy", wyjscie.ToString());
        }
    }
}
