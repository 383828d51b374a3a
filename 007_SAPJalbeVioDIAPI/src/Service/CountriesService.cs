/*
 * Wraps country operations for callers. Each public method hands the inherited InvokeDiService the
 * literal service name "CountriesService", its own operation name, the number from its Command
 * attribute and its arguments packed in an object array, then returns the typed result. AddCountry
 * yields a CountryParams, which is what GetCountry and DeleteCountry accept, so a key from one
 * call can feed the next.
 */
using System;

namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.Infrastructure.Core;
    using System.ServiceModel;
    using SAP.Infrastructure.Core.Exception;

    using Newtonsoft.Json;
    using JsonSerializer = SAP.Infrastructure.Utility.JsonSerializer;
    using SAP.JalbeVio.DIAPI.DataObject;

    
    /// <summary>
	///  Country Business Object
	/// </summary>
    public class CountriesService : SAP.JalbeVio.DIAPI.Service.DIService
    {
        /// <summary>
        /// Mutable public static, shared across all CountriesService instances rather than held per
        /// object.
        /// </summary>
        public static int SERVICE_CODE = 129;
        
        /// <summary>
        /// AddCountry
        ///  
        /// </summary>
        /// <param name="Country"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.CountryParams</returns>
        [Command(201)]
        public SAP.JalbeVio.DIAPI.DataObject.CountryParams AddCountry(SAP.JalbeVio.DIAPI.DataObject.Country Country)
        {
            // The Country argument becomes the sole element of the object array, and the
            // CountryParams result is returned as it comes back.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.CountryParams>("CountriesService", "AddCountry", 201, new object[]{Country});
        } 
        
        /// <summary>
        /// UpdateCountry
        ///  
        /// </summary>
        /// <param name="Country"></param>
        /// <returns>void</returns>
        [Command(202)]
        public void UpdateCountry(SAP.JalbeVio.DIAPI.DataObject.Country Country)
        {
            // The typed result is requested as object and discarded, so UpdateCountry returns
            // nothing to its caller.
            this.InvokeDiService<object>("CountriesService", "UpdateCountry", 202, new object[]{Country});
            return;
        } 
        
        /// <summary>
        /// DeleteCountry
        ///  
        /// </summary>
        /// <param name="CountryParams"></param>
        /// <returns>void</returns>
        [Command(203)]
        public void DeleteCountry(SAP.JalbeVio.DIAPI.DataObject.CountryParams CountryParams)
        {
            // Passes command 203, the same number the delete and remove wrappers in the sibling
            // services use, with only the key.
            this.InvokeDiService<object>("CountriesService", "DeleteCountry", 203, new object[]{CountryParams});
            return;
        } 
        
        /// <summary>
        /// GetCountryList
        ///  
        /// </summary>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.CountriesParams</returns>
        [Command(206)]
        public SAP.JalbeVio.DIAPI.DataObject.CountriesParams GetCountryList()
        {
            // No argument is needed, so an empty object array is sent; the result is the plural
            // CountriesParams type.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.CountriesParams>("CountriesService", "GetCountryList", 206, new object[]{});
        } 
        
        /// <summary>
        /// GetCountry
        ///  
        /// </summary>
        /// <param name="CountryParams"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.Country</returns>
        [Command(200)]
        public SAP.JalbeVio.DIAPI.DataObject.Country GetCountry(SAP.JalbeVio.DIAPI.DataObject.CountryParams CountryParams)
        {
            // Declared after the list call yet carries command 200, because the number follows the
            // attribute, not the file order.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Country>("CountriesService", "GetCountry", 200, new object[]{CountryParams});
        } 
        
    }
    
}
