/*
 * Runs scripts inside the started add-on shared by the AddOn collection. The start-up script
 * stored by AddOnFixture has run, and a script bound to a form type runs when that form opens.
 * Handlers registered through RunScript receive item and menu events. An error in a handler shows
 * in the status bar as an error. The finally block removes every handler so that other tests on
 * the shared interpreter don't receive them.
 */
using SAPbouiCOM;
using Xunit;

namespace AlteNix.Tests
{
    [Collection("AddOn")]
    public class ScriptTests
    {
        private readonly AddOnFixture fixture;

        public ScriptTests(AddOnFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void StartUpAndFormScriptsRunWithTheClientAndCompany()
        {
            // AppScript is the menu that the fixture's start-up script adds, and this assertion
            // expects the company to be named SBODEMO.
            Assert.Equal("Started on SBODEMO", ((MenuItemClass)fixture.Client.Menus.Item("AppScript")).String);

            AddOnFixture.Store("ScriptForm", "application.SetStatusBarMessage('Loaded with ' + company.CompanyName, SAPbouiCOM.BoMessageTime.bmt_Short, false);");
            fixture.OpenForm("ScriptForm");
            Assert.Equal("Loaded with SBODEMO", fixture.Client.StatusBarText);
        }

        [Fact]
        public void EventsReachTheScriptsHandlersAndScriptErrorsTheStatusBar()
        {
            Form form = fixture.OpenForm("EventForm");
            try
            {
                fixture.Interpreter.RunScript("S1", "application.AddEventHandler('beforeItemPressed', function (pVal) {"
                    + " application.SetStatusBarMessage('Pressed ' + pVal.ItemUID, 5, false); return pVal.ItemUID != '2'; });"
                    + "application.AddEventHandler('afterMenuPressed', function (pVal) { application.SetStatusBarMessage('Menu ' + pVal.MenuUID, 5, false); });");
                form.Items.Item("2").Click();
                Assert.Equal("Pressed 2", fixture.Client.StatusBarText);
                // Button 2 is Cancel. The handler returned false for it, and the form must still
                // be registered with the client afterwards.
                Assert.Equal(form, fixture.Client.Forms.Item(form.UniqueID));

                fixture.Client.ActivateMenuItem("1282");
                Assert.Equal("Menu 1282", fixture.Client.StatusBarText);

                fixture.Interpreter.RunScript("S2", "application.AddEventHandler('beforeItemPressed', function (pVal) { noSuchFunction(); });");
                form.Items.Item("1").Click();
                Assert.Contains("noSuchFunction", fixture.Client.StatusBarText);
                Assert.True(fixture.Client.StatusBarIsError);
            }
            finally
            {
                fixture.Interpreter.RemoveAllEvents();
            }
        }
    }
}
