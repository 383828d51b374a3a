/*
 * Forwards item operations to the inherited InvokeDiService<T>, giving the service name
 * "ItemsService", the method name, the number from each Command attribute and the argument in a
 * one-element object array. Add yields the ItemParams that GetByParams, Remove and Cancel take,
 * while Update takes a full Item.
 */
using SAP.JalbeVio.Foundation;
using SAP.JalbeVio.DIAPI.BasicType;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
	public class ItemsService : DIService
	{ 
		public static int SERVICE_CODE = 4;

		[Command(201)]
		public ItemParams Add(Item Item)
		{
		return InvokeDiService<ItemParams>("ItemsService", "Add", 201, new object[] { Item });
		}

		[Command(200)]
		public Item GetByParams(ItemParams ItemParams)
		{
		return InvokeDiService<Item>("ItemsService", "GetByParams", 200, new object[] { ItemParams });
		}

		[Command(202)]
		public void Update(Item Item)
		{
		InvokeDiService<object>("ItemsService", "Update", 202, new object[] { Item });
		}

		[Command(203)]
		public void Remove(ItemParams ItemParams)
		{
		InvokeDiService<object>("ItemsService", "Remove", 203, new object[] { ItemParams });
		}

		[Command(205)]
		public void Cancel(ItemParams ItemParams)
		{
		InvokeDiService<object>("ItemsService", "Cancel", 205, new object[] { ItemParams });
		}
	}
}
