namespace KomunikacjaZEDI.Zamowienia {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///Zamówienia specyfikacji Empik: ten sam komunikat "Document-Order" (tabele i wiersze z _Document_Order).
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("EmpikOrder")]
    public partial class EmpikOrder : _Document_Order {
        
        public EmpikOrder() {
            this.DataSetName = "EmpikOrder";
        }
    }
}
