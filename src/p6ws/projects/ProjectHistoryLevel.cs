namespace BrateTro.p6ws.projects
{
    /// <remarks/>
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    public enum ProjectHistoryLevel
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,

        /// <remarks/>
        None,

        /// <remarks/>
        Project,

        /// <remarks/>
        WBS,

        /// <remarks/>
        Activity_Daily,

        /// <remarks/>
        Activity_Weekly,

        /// <remarks/>
        Activity_Monthly,
    }
}
