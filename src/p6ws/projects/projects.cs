namespace BrateTro.p6ws.projects {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public enum IntegrationFaultCodeType {
        
        /// <remarks/>
        General,
        
        /// <remarks/>
        Presentation,
        
        /// <remarks/>
        Network,
        
        /// <remarks/>
        Server,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Business Rules")]
        BusinessRules,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectActivityDefaultActivityType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Task Dependent")]
        TaskDependent,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Resource Dependent")]
        ResourceDependent,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Level of Effort")]
        LevelofEffort,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Start Milestone")]
        StartMilestone,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Finish Milestone")]
        FinishMilestone,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("WBS Summary")]
        WBSSummary,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectActivityDefaultDurationType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Fixed Units/Time")]
        FixedUnitsTime,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Fixed Duration and Units/Time")]
        FixedDurationandUnitsTime,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Fixed Units")]
        FixedUnits,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Fixed Duration and Units")]
        FixedDurationandUnits,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectActivityDefaultPercentCompleteType {
        
        /// <remarks/>
        Physical,
        
        /// <remarks/>
        Duration,
        
        /// <remarks/>
        Units,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectAssignmentDefaultRateType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Price / Unit")]
        PriceUnit,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Price / Unit 2")]
        PriceUnit2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Price / Unit 3")]
        PriceUnit3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Price / Unit 4")]
        PriceUnit4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Price / Unit 5")]
        PriceUnit5,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectComputeTotalFloatType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Start Float = Late Start - Early Start")]
        StartFloatLateStartEarlyStart,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Finish Float = Late Finish - Early Finish")]
        FinishFloatLateFinishEarlyFinish,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Smallest of Start Float and Finish Float")]
        SmallestofStartFloatandFinishFloat,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectCriticalActivityPathType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Critical Float")]
        CriticalFloat,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Longest Path")]
        LongestPath,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectDefaultPriceTimeUnits {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
        
        /// <remarks/>
        Hour,
        
        /// <remarks/>
        Day,
        
        /// <remarks/>
        Week,
        
        /// <remarks/>
        Month,
        
        /// <remarks/>
        Year,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Days Hours")]
        DaysHours,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Hours Minutes")]
        HoursMinutes,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectDiscountApplicationPeriod {
        
        /// <remarks/>
        Month,
        
        /// <remarks/>
        Quarter,
        
        /// <remarks/>
        Year,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectEarnedValueComputeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Activity Percent Complete")]
        ActivityPercentComplete,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0 / 100")]
        Item0100,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50 / 50")]
        Item5050,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Custom Percent Complete")]
        CustomPercentComplete,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("WBS Milestones Percent Complete")]
        WBSMilestonesPercentComplete,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Activity Percent Complete Using Resource Curves")]
        ActivityPercentCompleteUsingResourceCurves,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectEarnedValueETCComputeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ETC = Remaining Cost for Activity")]
        ETCRemainingCostforActivity,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PF = 1")]
        PF1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PF = Custom Value")]
        PFCustomValue,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PF = 1 / CPI")]
        PF1CPI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PF = 1 / (CPI * SPI)")]
        PF1CPISPI,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectEtlInterval {
        
        /// <remarks/>
        Immediate,
        
        /// <remarks/>
        Scheduled,
    }
}
