/*
 * Abstract base for panel request messages that adds one flag, RequestForMonoProcPanel, and
 * carries it through serialization next to the UIMessage base data.
 */
using System;
using System.Runtime.Serialization;

namespace KernelInterfaces.Techno
{
    [Serializable]
    public abstract class UiRequestMessage : UIMessage
    {
        public bool RequestForMonoProcPanel { get; set; }

  
        protected UiRequestMessage(string panelId, bool isRequestForMonoProcPanel)
            : base(panelId)
        {
            RequestForMonoProcPanel = isRequestForMonoProcPanel;
        }


        /// <summary>
        /// The flag keeps its default, false.
        /// </summary>
        protected UiRequestMessage(string panelId)
            : base(panelId)
        { }

        protected UiRequestMessage(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The key is the property name, the same key GetObjectData writes, so renaming the
            // property changes the stored key.
            RequestForMonoProcPanel = info.GetBoolean(nameof(RequestForMonoProcPanel));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(RequestForMonoProcPanel), RequestForMonoProcPanel);
        }
    }
}
