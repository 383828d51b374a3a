/*
 * Exposes five project operations (add, update, delete, list and get) as one-line wrappers. Each
 * passes the inherited InvokeDiService the literal "ProjectsService", its own method name, an int
 * code cast from DICommandsType and, when it has one, the caller's argument. The generic argument
 * sets the result type: ProjectParams from adding, ProjectsParams from listing, Project from
 * getting, and object, which is discarded, for update and delete. Each Command attribute carries
 * the same code its method passes, so the two must change together. The class keeps no state apart
 * from the static SERVICE_CODE.
 */
using System.Collections.Generic;
using SAP.JalbeVio.DIAPI.Exceptions;
using SAP.JalbeVio.DIAPI.DataObject;

namespace  SAP.JalbeVio.DIAPI.Service
{
    public class ProjectsService : DIService
    {
        ///<summary>                                 
        ///Add Project to Company                    
        ///</summary>                                
        [Command((int)DICommandsType.DICommadProjectAdd)]
        public SAP.JalbeVio.DIAPI.DataObject.ProjectParams AddProject( SAP.JalbeVio.DIAPI.DataObject.Project Project)
	    {
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.ProjectParams>("ProjectsService", "AddProject", (int)DICommandsType.DICommadProjectAdd, Project);
	    }
	  
        ///<summary>                                 
        ///Update Company Project                    
        ///</summary>                                
        [Command((int)DICommandsType.DICommadProjectUpdate)]
        public void UpdateProject( SAP.JalbeVio.DIAPI.DataObject.Project Project)
	    {
		    // The result is requested as object and dropped, so UpdateProject returns nothing to
		    // its caller.
		    InvokeDiService<object>("ProjectsService", "UpdateProject", (int)DICommandsType.DICommadProjectUpdate, Project);
	    }
      
        ///<summary>                                 
        ///Delete Project from Company               
        ///</summary>                                
        [Command((int)DICommandsType.DICommadProjectDelete)]
        public void DeleteProject( SAP.JalbeVio.DIAPI.DataObject.ProjectParams ProjectParams)
	    {
		    InvokeDiService<object>("ProjectsService", "DeleteProject", (int)DICommandsType.DICommadProjectDelete, ProjectParams);
	    }
   
        ///<summary>                                 
        ///Get Project List                          
        ///</summary>                                
        [Command((int)DICommandsType.DICommadProjectList)]
        public SAP.JalbeVio.DIAPI.DataObject.ProjectsParams GetProjectList()
	    {
		    // Takes no argument, so InvokeDiService receives only the service name, method name
		    // and code, with no payload.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.ProjectsParams>("ProjectsService", "GetProjectList", (int)DICommandsType.DICommadProjectList);
	    }
 
        ///<summary>                                 
        ///Get Project                               
        ///</summary>                                
        [Command((int)DICommandsType.DICommadProjectGet)]
        public SAP.JalbeVio.DIAPI.DataObject.Project GetProject( SAP.JalbeVio.DIAPI.DataObject.ProjectParams ProjectParams)
	    {
		    // The argument is a ProjectParams, the type AddProject returns, so an add result can
		    // be passed straight in here or to DeleteProject.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Project>("ProjectsService", "GetProject", (int)DICommandsType.DICommadProjectGet, ProjectParams);
	    }
 
        /// <summary>
        /// Public static and neither const nor readonly, so any code can reassign it at run time;
        /// no method in this class reads it.
        /// </summary>
        public static int SERVICE_CODE = 63;
    }
}
