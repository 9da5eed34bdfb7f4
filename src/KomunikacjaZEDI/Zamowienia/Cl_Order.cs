using System;
using System.Data.SqlClient;

namespace KomunikacjaZEDI.Zamowienia
{
    /// <summary>
    /// Import zamówień z plików EDI do systemu InsERT.
    /// </summary>
    public class Cl_Order
    {
        #region Pola

        private SqlConnection vrcConnection;
        private EmpikOrder vrcEmpikOrder;
        private _Document_Order vrcDocumentOrder;

        #endregion

        public Cl_Order(SqlConnection vrpConnection)
        {
            vrcConnection = vrpConnection;
        }

        public EmpikOrder EmpikOrder
        {
            get { return vrcEmpikOrder; }
        }

        public _Document_Order DocumentOrder
        {
            get { return vrcDocumentOrder; }
        }

        public void GetFilesList(bool vrpPokazKomunikaty)
        {
            throw new NotImplementedException("Wczytywanie plików zamówień - zgłoszenie 8.");
        }

        public void Import()
        {
            throw new NotImplementedException("Import zamówień - zgłoszenie 8.");
        }
    }
}
