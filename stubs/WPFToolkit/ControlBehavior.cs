// Stands in for WPFToolkit's Microsoft.Windows.Controls.ControlBehavior, not served here.
using System.Windows.Controls;

namespace Microsoft.Windows.Controls
{
    public abstract class ControlBehavior
    {
        internal void Attach(Control control)
        {
            this.OnAttach(control);
            this.UpdateState(control, false);
        }

        protected virtual void OnAttach(Control control)
        {
        }

        protected virtual void UpdateState(Control control, bool useTransitions)
        {
        }
    }
}
