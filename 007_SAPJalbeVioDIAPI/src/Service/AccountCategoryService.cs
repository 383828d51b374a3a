/*
 * Forwards each account category operation to InvokeDiService, passing the service name, the
 * operation name, a command number equal to the method's Command attribute, and the arguments
 * packed into an object array.
 */
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
	public class AccountCategoryService : DIService
	{
		public static int SERVICE_CODE = 238;

		[Command(201)]
		public AccountCategoryParams AddCategory(AccountCategory AccountCategory)
		{
			return InvokeDiService<AccountCategoryParams>("AccountCategoryService", "AddCategory", 201, new object[] { AccountCategory });
		}

		[Command(202)]
		public void UpdateCategory(AccountCategory AccountCategory)
		{
			// Void operations still call InvokeDiService with object as the result type and ignore
			// what comes back.
			InvokeDiService<object>("AccountCategoryService", "UpdateCategory", 202, new object[] { AccountCategory });
		}

		[Command(203)]
		public void DeleteCategory(AccountCategoryParams AccountCategoryParams)
		{
			InvokeDiService<object>("AccountCategoryService", "DeleteCategory", 203, new object[] { AccountCategoryParams });
		}

		[Command(200)]
		public AccountCategory GetCategory(AccountCategoryParams AccountCategoryParams)
		{
			return InvokeDiService<AccountCategory>("AccountCategoryService", "GetCategory", 200, new object[] { AccountCategoryParams });
		}

		[Command(206)]
		public AccountCategoriesParams GetCategoryList()
		{
			// No arguments are needed, so an empty object array is passed.
			return InvokeDiService<AccountCategoriesParams>("AccountCategoryService", "GetCategoryList", 206, new object[0]);
		}
	}
}
