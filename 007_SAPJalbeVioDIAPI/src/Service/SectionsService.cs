using System.ServiceModel;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Service for managing section objects
    /// </summary>
    public class SectionsService : DIService
    {
        /// <summary>
        /// The code, 10000074, falls in a different numeric range from the three-digit codes used
        /// by most services here.
        /// </summary>
        public static int SERVICE_CODE = 10000074;

        /// <summary>
        /// Create a new section object
        /// </summary>
        /// <param name="Section">section to Create</param>
        [Command(201)]
        public SectionParams AddSection(Section Section)
        {
            // Add returns SectionParams, the key used for later Get and Delete calls.
            return InvokeDiService<SectionParams>("SectionsService", "AddSection", 201, Section);
        }

        /// <summary>
        /// Update an existing section object
        /// </summary>
        /// <param name="Section">section to update</param>
        [Command(202)]
        public void UpdateSection(Section Section)
        {
            // The update result is unused, so the call is typed as object.
            InvokeDiService<object>("SectionsService", "UpdateSection", 202, Section);
        }

        /// <summary>
        /// Delete an existing section object
        /// </summary>
        /// <param name="SectionParams">section Parameters</param>
        [Command(203)]
        public void DeleteSection(SectionParams SectionParams)
        {
            // Delete is addressed by SectionParams, not by the Section itself.
            InvokeDiService<object>("SectionsService", "DeleteSection", 203, SectionParams);
        }

        /// <summary>
        /// Get an existing section object
        /// </summary>
        /// <param name="SectionParams">section Parameters</param>
        /// <returns>a section object</returns>
        [Command(200)]
        public Section GetSection(SectionParams SectionParams)
        {
            // The operation string and command code 200 must match the method name and attribute.
            return InvokeDiService<Section>("SectionsService", "GetSection", 200, SectionParams);
        }

        /// <summary>
        /// Get the list of existing sections
        /// </summary>
        /// <returns>SectionsParams</returns>
        [Command(206)]
        public SectionsParams GetSectionList()
        {
            // The list returns SectionsParams (plural), not a collection type named like the other
            // services' lists.
            return InvokeDiService<SectionsParams>("SectionsService", "GetSectionList", 206);
        }
    }
}
