namespace BrateTro.p6ws.projects
{
    /// <remarks/>
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    public enum ProjectHistoryInterval
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,

        /// <remarks/>
        Month,

        /// <remarks/>
        Week,

        /// <remarks/>
        Quarter,

        /// <remarks/>
        Year,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Financial Period")]
        FinancialPeriod,
    }
}
