/*
 * Keeps a reference to a B1FormBase host form, given to its private constructor.
 */
namespace B1CustomControl
{
    internal class B1FormStateManager
    {
        private B1FormBase m_hostForm;
         
        private B1FormStateManager(B1FormBase form)
        {
            this.m_hostForm = form;
        }

        private void ChangeState()
        {
        }
    }
}
