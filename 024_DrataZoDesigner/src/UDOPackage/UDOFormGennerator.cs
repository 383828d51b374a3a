/*
 * Builds the application XML for a UDO object type from a new, empty B1TabDefMetaData and passes
 * it to UIApiXmlConverter.Convert; Build is the only usable entry point.
 */
using System;
using UDOFormXmlGen;

namespace DrataZo.Designer.UDOPackage
{
    public abstract class UDOFormGennerator
    {
        public static void Build(int udoObjectType)
        {
            B1TabDefMetaData metaData = new B1TabDefMetaData();
            UDOFormXmlBuilder xmlBuilder = new UDOFormXmlBuilder(metaData, udoObjectType);
            String applicationXml = xmlBuilder.BuildApplication();
            UIApiXmlConverter.Convert(applicationXml);
        }

        protected UDOFormGennerator()
        {
        }
    }
}
