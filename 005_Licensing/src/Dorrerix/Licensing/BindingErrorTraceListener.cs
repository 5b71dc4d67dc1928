/*
 * DefaultTraceListener subclass keeping one static instance shared process-wide and a per-instance
 * StringBuilder for message text.
 */
using System.Diagnostics;
using System.Text;

namespace Dorrerix.Licensing
{
    public class BindingErrorTraceListener : DefaultTraceListener
    {
        static BindingErrorTraceListener listener;
        StringBuilder messageBuilder;
    }
}
