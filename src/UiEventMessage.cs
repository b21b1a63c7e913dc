/*
 * Abstract base for panel event messages; it adds no state and passes both construction paths to
 * UIMessage.
 */
using System.Runtime.Serialization;

namespace KernelInterfaces.Techno
{
    public abstract class UiEventMessage : UIMessage
    {
        protected UiEventMessage(string panelId) : base(panelId)
        { }

        protected UiEventMessage(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
    }
}
