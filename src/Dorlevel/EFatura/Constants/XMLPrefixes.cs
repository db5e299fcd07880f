namespace Dorlevel.EFatura.Constants
{
    /// <summary>
    /// Prefixes defined used for namespaces while creating xml files.
    /// </summary>
    public static class XMLNameSpacePrefixes
    {
        /// <summary>
        /// Each prefix pairs with the XMLNameSpaces constant of the same name, so a rename or
        /// addition here needs the matching change there.
        /// </summary>
        public const string XMLSCHEMAINSTANCE = "xsi";

        public const string COMMONAGGREGATECOMPONENTS = "cac";

        public const string COMMONBASICCOMPONENTS = "cbc";

        public const string QUALIFIEDDATATYPES = "qdt";

        public const string UNQUALIFIEDDATATYPES = "udt";

        public const string DOCUMENTATION = "ccts";

        public const string CODELISTSPECIFICATION54217 = "clm54217";

        public const string CORECOMPONENTTYPESCHEMAMODULE = "cct";

        public const string IANAMIMEMEDIATYPE = "clmIANAMIMEMediaType";

        public const string CODELISTSPECIFICATION66411 = "clm66411";

        public const string COMMONEXTENSIONCOMPONENTS = "ext";

        public const string XMLDSIG = "ds";

        public const string XADES = "xades";

        public const string APPLICATIONRESPONSE = "ar";

        public const string INVOICE = "invoice";

        public const string EFATURA = "ef";

        public const string STANDARDBUSINESSDOCUMENTHEADER = "sh";
    }


    /// <summary>
    /// Namespaces defined while creating xml files.
    /// </summary>
    public static class XMLNameSpaces
    {
        /// <summary>
        /// XML readers match namespace URIs character for character, so keep these exact, including
        /// any trailing '#', year or version number.
        /// </summary>
        public const string XMLSCHEMAINSTANCE = @"http://www.w3.org/2001/XMLSchema-instance";

        public const string COMMONAGGREGATECOMPONENTS = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";

        public const string COMMONBASICCOMPONENTS = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

        public const string QUALIFIEDDATATYPES = @"urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2";

        public const string UNQUALIFIEDDATATYPES = @"urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2";

        public const string DOCUMENTATION = @"urn:un:unece:uncefact:documentation:2";

        public const string CODELISTSPECIFICATION54217 = @"urn:un:unece:uncefact:codelist:specification:54217:2001";

        public const string CORECOMPONENTTYPESCHEMAMODULE = @"urn:un:unece:uncefact:data:specification:CoreComponentTypeSchemaModule:2";

        public const string IANAMIMEMEDIATYPE = @"urn:un:unece:uncefact:codelist:specification:IANAMIMEMediaType:2003";

        public const string CODELISTSPECIFICATION66411 = @"urn:un:unece:uncefact:codelist:specification:66411:2001";

        public const string COMMONEXTENSIONCOMPONENTS = @"urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";

        public const string XMLDSIG = "http://www.w3.org/2000/09/xmldsig#";

        /// <summary>
        /// Same URI as the XmlType and XmlRoot namespace on QualifierType; the two must stay equal
        /// for the XAdES types to line up.
        /// </summary>
        public const string XADES = @"http://uri.etsi.org/01903/v1.3.2#";

        public const string APPLICATIONRESPONSE = @"urn:oasis:names:specification:ubl:schema:xsd:ApplicationResponse-2";

        public const string INVOICE = @"urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";

        public const string EFATURA = @"http://www.efatura.gov.tr/package-namespace";

        public const string STANDARDBUSINESSDOCUMENTHEADER = @"http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader";

    }

    /// <summary>
    /// Paths for XSD files.
    /// </summary>
    public static class XSDPaths
    {
        /// <summary>
        /// Common XSD Path
        /// </summary>
        public static class Common
        {
            /// <summary>
            /// Only the Common entries start with '/' and include their folder; the Envelope and
            /// MainDoc values are bare file names.
            /// </summary>
            public const string CCTS_CCT_SCHEMAMODULE_XSD = @"/XSD/Common/CCTS_CCT_SchemaModule-2.0.xsd";

            public const string CODELIST_CURRENCYCODE_XSD = @"/XSD/Common/CodeList_CurrencyCode_ISO_7_04.xsd";

            public const string CODELIST_LANGUAGECODE_XSD = @"/XSD/Common/CodeList_LanguageCode_ISO_7_04.xsd";

            public const string CODELIST_MIMEMEDIATYPECODE_XSD = @"/XSD/Common/CodeList_MIMEMediaTypeCode_IANA_7_04.xsd";

            public const string CODELIST_UNITCODE_XSD = @"/XSD/Common/CodeList_UnitCode_UNECE_7_04.xsd";

            public const string COMMONAGGREGATECOMPONENTS_XSD = @"/XSD/Common/UBL-CommonAggregateComponents-2.0.xsd";

            public const string COMMONBASICCOMPONENTS_XSD = @"/XSD/Common/UBL-CommonBasicComponents-2.0.xsd";

            public const string CORECOMPONENTPARAMETERS_XSD = @"/XSD/Common/UBL-CoreComponentParameters-2.0.xsd";

            public const string QUALIFIEDDATATYPES_XSD = @"/XSD/Common/UBL-QualifiedDatatypes-2.0.xsd";

            public const string UNQUALIFIEDDATATYPE_XSD = @"/XSD/Common/UnqualifiedDataTypeSchemaModule-2.0.xsd";
        }

        /// <summary>
        /// Envelope XSD Path
        /// </summary>
        public static class Envelope
        {
            /// <summary>
            /// These are file names only, without a folder, unlike the Common paths.
            /// </summary>
            public const string BASIC_TYPES_XSD = @"BasicTypes.xsd";

            public const string BUSINESSSCOPE_XSD = @"BusinessScope.xsd";

            public const string DOCUMENTIDENTIFICATION_XSD = @"DocumentIdentification.xsd";

            public const string MANIFEST_XSD = @"Manifest.xsd";

            public const string PACKAGE_XSD = @"Package.xsd";

            public const string PACKAGEPROXY_XSD = @"PackageProxy.xsd";

            public const string PARTNER_XSD = @"Partner.xsd";

            public const string STANDARDBUSINESSDOCUMENTHEADER_XSD = @"StandardBusinessDocumentHeader.xsd";
        }

        /// <summary>
        /// Main XSD Path
        /// </summary>
        public static class MainDoc
        {
            public const string APPLICATIONRESPONSE_XSD = @"UBLTR-ApplicationResponse-2.0.xsd";

            public const string INVOICE_XSD = @"UBLTR-Invoice-2.0.xsd";
        }
    }
}
