// Stand-in for the landscape server client library's single sign-on. The sign-in service is not
// rebuilt: LogIn opens the session by reading the service document with the process's own
// credentials, and the context keeps the cookies the server sets.
namespace ODataClient
{
    public class SingleSignOn
    {
        private readonly ODataContext context;

        public SingleSignOn(ODataContext context)
        {
            this.context = context;
        }

        public void LogIn()
        {
            context.Get(string.Empty);
        }
    }
}
