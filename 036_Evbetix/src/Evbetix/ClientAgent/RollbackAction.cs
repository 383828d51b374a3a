using System;

namespace Evbetix.ClientAgent
{
    /// <summary>
    /// Delegate to an rollback action can be undone
    /// </summary>
    delegate void RollbackAction();
}
