/*
 * Sends item group operations to the inherited InvokeDiService<T> with the service name
 * "ItemGroupsService", each method's name, its Command number and an object array holding its one
 * argument. Add returns the ItemGroupParams that Get and Delete accept.
 */
using SAP.JalbeVio.Foundation;
using SAP.JalbeVio.DIAPI.BasicType;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
	public class ItemGroupsService : DIService
	{ 
		public static int SERVICE_CODE = 52;

		[Command(201)]
		public ItemGroupParams Add(ItemGroups ItemGroups)
		{
		return InvokeDiService<ItemGroupParams>("ItemGroupsService", "Add", 201, new object[] { ItemGroups });
		}

		[Command(202)]
		public void Update(ItemGroups ItemGroups)
		{
		InvokeDiService<object>("ItemGroupsService", "Update", 202, new object[] { ItemGroups });
		}

		[Command(203)]
		public void Delete(ItemGroupParams ItemGroupParams)
		{
		InvokeDiService<object>("ItemGroupsService", "Delete", 203, new object[] { ItemGroupParams });
		}

		[Command(200)]
		public ItemGroups Get(ItemGroupParams ItemGroupParams)
		{
		return InvokeDiService<ItemGroups>("ItemGroupsService", "Get", 200, new object[] { ItemGroupParams });
		}
	}
}
