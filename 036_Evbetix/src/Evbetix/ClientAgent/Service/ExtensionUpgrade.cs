/*
 * Declares a parameterless, void delegate type for an extension upgrade action.
 */
namespace Evbetix.ClientAgent.Service
{
    delegate void ExtensionUpgrade();
}
