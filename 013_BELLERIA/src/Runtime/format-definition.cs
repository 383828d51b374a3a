namespace BELLERIA.Runtime
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:SAPJalbeVio:schemas:formatdefinition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    public enum FormatDefinitionCategory
    {
        /// <remarks/>
        LL,
        /// <remarks/>
        BSP,
        /// <remarks/>
        GENERAL,
        /// <remarks/>
        Payment,
        /// <remarks/>
        Predefined,
        /// <remarks/>
        Standard,
    }
    /// <remarks/>
    public enum rtenumDateFormats
    {
        /// <remarks/>
        _1_Date_YMD_Full,
        /// <remarks/>
        _2_Date_DMY_Full,
        /// <remarks/>
        _3_Date_MDY_Full,
        /// <remarks/>
        _4_Date_YMD_Short,
        /// <remarks/>
        _5_Date_DMY_Short,
        /// <remarks/>
        _6_Date_MDY_Short,
        /// <remarks/>
        _7_Date_YMD_Full_Dot,
        /// <remarks/>
        _8_Date_DMY_Full_Dot,
        /// <remarks/>
        _9_Date_MDY_Full_Dot,
        /// <remarks/>
        _10_Date_YMD_Short_Dot,
        /// <remarks/>
        _11_Date_DMY_Short_Dot,
        /// <remarks/>
        _12_Date_MDY_Short_Dot,
        /// <remarks/>
        _13_Date_YMD_Full_Slash,
        /// <remarks/>
        _14_Date_DMY_Full_Slash,
        /// <remarks/>
        _15_Date_MDY_Full_Slash,
        /// <remarks/>
        _16_Date_YMD_Short_Slash,
        /// <remarks/>
        _17_Date_DMY_Short_Slash,
        /// <remarks/>
        _18_Date_MDY_Short_Slash,
        /// <remarks/>
        _19_Year_Full,
        /// <remarks/>
        _20_Year_Short,
        /// <remarks/>
        _21_Month,
        /// <remarks/>
        _22_Date,
        /// <remarks/>
        _23_Date_YD_Julian,
        /// <remarks/>
        _24_Date_YD_Julian_Dot,
        /// <remarks/>
        _25_Date_YD_Julian_Slash,
        /// <remarks/>
        _26_Date_MD,
        /// <remarks/>
        _27_Time_HMS,
        /// <remarks/>
        _28_Time_SMH,
        /// <remarks/>
        _29_Time_HMS_Colon,
        /// <remarks/>
        _30_Time_SMH_Colon,
        /// <remarks/>
        _31_Time_HM,
        /// <remarks/>
        _32_Time_HM_Colon,
        /// <remarks/>
        _33_Time_MH_Colon,
        /// <remarks/>
        _34_Hour,
        /// <remarks/>
        _35_Date_DMY_Abbrev,
    }
    /// <remarks/>
    public enum rtenumNumericFormats
    {
        /// <remarks/>
        _1_LeftZeroPadding_Integer,
        /// <remarks/>
        _2_LeftZeroPadding_IntegerOrFloat,
        /// <remarks/>
        _3_LeftZeroPadding_IntegerOrFloat,
        /// <remarks/>
        _4_LeftZeroPadding_IntegerOrFloat,
        /// <remarks/>
        _5_LeftZeroPadding_Float_DotSplit,
        /// <remarks/>
        _6_LeftZeroPadding_Float_CommaSplit,
        /// <remarks/>
        _7_LeftSpacePadding_IntegerOrFloat,
        /// <remarks/>
        _8_LeftSpacePadding_IntegerOrFloat,
        /// <remarks/>
        _9_LeftSpacePadding_IntegerOrFloat,
        /// <remarks/>
        _10_LeftSpacePadding_Float_DotSplit,
        /// <remarks/>
        _11_LeftSpacePadding_Float_CommaSplit,
        /// <remarks/>
        _12_RightZeroPadding_Integer,
        /// <remarks/>
        _13_RightZeroPadding_IntegerOrFloat,
        /// <remarks/>
        _14_RightZeroPadding_IntegerOrFloat,
        /// <remarks/>
        _15_RightZeroPadding_IntegerOrFloat,
        /// <remarks/>
        _16_RightZeroPadding_Float_DotSplit,
        /// <remarks/>
        _17_RightZeroPadding_Float_CommaSplit,
        /// <remarks/>
        _18_RightSpacePadding_IntegerOrFloat,
        /// <remarks/>
        _19_RightSpacePadding_IntegerOrFloat,
        /// <remarks/>
        _20_RightSpacePadding_IntegerOrFloat,
        /// <remarks/>
        _21_RightSpacePadding_Float_DotSplit,
        /// <remarks/>
        _22_RightSpacePadding_Float_CommaSplit,
    }
    /// <remarks/>
    public enum rtenumStringFormats
    {
        /// <remarks/>
        _0_NoPadding,
        /// <remarks/>
        _1_LeftAlignPaddingZero,
        /// <remarks/>
        _2_LeftAlignPaddingSpace,
        /// <remarks/>
        _3_RightAlignPaddingZero,
        /// <remarks/>
        _4_RightAlignPaddingSpace,
    }
    /// <remarks/>
    public enum rtDataTypeEnum
    {
        /// <remarks/>
        String,
        /// <remarks/>
        Date,
        /// <remarks/>
        Numeric,
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:SAPJalbeVio:schemas:formatdefinition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    public enum inputTypeType
    {
        /// <remarks/>
        crystal,
        /// <remarks/>
        XML,
        /// <remarks/>
        txt,
        /// <remarks/>
        csv,
        /// <remarks/>
        bnk,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:SAPJalbeVio:schemas:formatdefinition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    public enum outputTypeType
    {
        /// <remarks/>
        XML,
        /// <remarks/>
        txt,
        /// <remarks/>
        csv,

        XBRL,
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:SAPJalbeVio:schemas:formatdefinition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    public enum complexPropertyTypeType
    {
        /// <remarks/>
        @string,
        /// <remarks/>
        xml,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:SAPJalbeVio:schemas:formatdefinition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    public enum complexPropertyTypeEncoding
    {
        /// <remarks/>
        base64,
        /// <remarks/>
        utf8,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:SAPJalbeVio:schemas:formatdefinition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    public enum ruleTypeType
    {
        /// <remarks/>
        xslt,
        /// <remarks/>
        regex,
        /// <summary>
        /// The same rule type as xslt; the rule's version attribute tells 1.0.
        /// </summary>
        xslt1_0 = xslt,
    }

}
