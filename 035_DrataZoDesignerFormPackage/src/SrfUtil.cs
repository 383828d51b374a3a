/*
 * Checks SRF text against the SRF schema resource and hands back the validator's error message
 * through the out parameter.
 */
using DrataZo.Designer.FormPackage.Model;

namespace DrataZo.Designer.FormPackage
{
    public static class SrfUtil
    {
        public static bool ValidateSchema(string srfContent, out string errString)
        {
            bool result = false;
            XmlSchemaValidator validator = new XmlSchemaValidator();
            validator.ValidXmlDoc(srfContent, "", FormPackRes.SRF);
            // The error text comes from the validator after validation has run.
            errString = validator.ValidationError;
            return result;
        }
    }

}
