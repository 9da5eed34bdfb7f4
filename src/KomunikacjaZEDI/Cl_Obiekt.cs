using System;
using System.Windows.Forms;



namespace KomunikacjaZEDI
{
    /// <summary>
    /// Audit fields and the active flag have no public setters, so only derived classes can fill
    /// them.
    /// </summary>
    public class Cl_Obiekt
    {
        protected string vrcSymbol;//symbol obiektu
        protected string vrcNazwa;//nazwa obiektu

        protected string vrcOpis;//dodatkowy opis obiektu

        protected bool vrcAktywny;//czy obiekt jest aktywny

        protected int vrcUzIdInsert;// id użytkownika, który dodał obiekt
        protected string vrcUzNazwaInsert;// nazwa skrócona użytkownika, który dodał obiekt
        protected DateTime vrcDataInsert;// data dodania
        protected int vrcUzIdUpdate;// id użytkownika, który modyfikował obiekt
        protected string vrcUzNazwaUpdate;// nazwa skrócona użytkownika, który modyfikował obiekt
        protected DateTime vrcDataUpdate;// data modyfikacji

        /// <summary>
        /// Strings start empty so a fresh object's getters return "" rather than null; user ids of
        /// 0 mean no user is recorded yet.
        /// </summary>
        public Cl_Obiekt()
        {
            vrcSymbol = "";
            vrcNazwa = "";
            vrcOpis = "";

            vrcUzNazwaInsert = "";
            vrcUzNazwaUpdate = "";

            vrcUzIdInsert = 0;
            vrcUzIdUpdate = 0;
        }//public Cl_Obiekt()

        public string Symbol
        {
            get { return vrcSymbol; }
            set { vrcSymbol = value; }
        }  //public string Symbol

        public string Nazwa
        {
            get { return vrcNazwa; }
            set { vrcNazwa = value; }
        }  //public string Nazwa
       
        public string Opis
        {
            get { return vrcOpis; }
            set { vrcOpis = value; }
        }  //public string Opis

        public int UzytkownikIDDodal
        {
            get { return vrcUzIdInsert; }
        }//public int UzytkownikIDDodal

        public string UzytkownikNazwaDodal
        {
            get { return vrcUzNazwaInsert; }
        }//public string UzytkownikNazwaDodal

        /// <summary>
        /// The constructor leaves this unset, so it reads DateTime.MinValue until a derived class
        /// assigns it; the same holds for DataModyf.
        /// </summary>
        public DateTime DataDodania
        {
            get { return vrcDataInsert; }
        }//public DateTime DataDodania

        public int UzytkownikIDModyf
        {
            get { return vrcUzIdUpdate; }
        }//public int UzytkownikIDModyf

        public string UzytkownikNazwaModyf
        {
            get { return vrcUzNazwaUpdate; }
        }//public string UzytkownikNazwaModyf

        public DateTime DataModyf
        {
            get { return vrcDataUpdate; }
        }//public DateTime DataModyf

        /// <summary>
        /// Defaults to false, so a new object reads as inactive until a derived class sets it.
        /// </summary>
        public bool Aktywny
        {
            get { return vrcAktywny; }
        }//public bool Aktywny

    }
}
