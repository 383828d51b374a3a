/*
 * Calls the inherited InvokeDiService<T> for material group operations under the service name
 * "MaterialGroupsService". Each call sends the method's full name string, such as
 * "AddMaterialGroup", its Command number and an object array of arguments. AddMaterialGroup
 * returns a MaterialGroupParams, which GetMaterialGroup and DeleteMaterialGroup take, and
 * GetMaterialGroupList returns a MaterialGroupsParams without needing input.
 */
using SAP.JalbeVio.Foundation;
using SAP.JalbeVio.DIAPI.BasicType;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
	public class MaterialGroupsService : DIService
	{ 
		public static int SERVICE_CODE = 256;

		[Command(201)]
		public MaterialGroupParams AddMaterialGroup(MaterialGroup MaterialGroup)
		{
		return InvokeDiService<MaterialGroupParams>("MaterialGroupsService", "AddMaterialGroup", 201, new object[] { MaterialGroup });
		}

		[Command(202)]
		public void UpdateMaterialGroup(MaterialGroup MaterialGroup)
		{
		InvokeDiService<object>("MaterialGroupsService", "UpdateMaterialGroup", 202, new object[] { MaterialGroup });
		}

		[Command(203)]
		public void DeleteMaterialGroup(MaterialGroupParams MaterialGroupParams)
		{
		InvokeDiService<object>("MaterialGroupsService", "DeleteMaterialGroup", 203, new object[] { MaterialGroupParams });
		}

		[Command(200)]
		public MaterialGroup GetMaterialGroup(MaterialGroupParams MaterialGroupParams)
		{
		return InvokeDiService<MaterialGroup>("MaterialGroupsService", "GetMaterialGroup", 200, new object[] { MaterialGroupParams });
		}

		[Command(206)]
		public MaterialGroupsParams GetMaterialGroupList()
		{
		return InvokeDiService<MaterialGroupsParams>("MaterialGroupsService", "GetMaterialGroupList", 206, new object[] {  });
		}
	}
}
