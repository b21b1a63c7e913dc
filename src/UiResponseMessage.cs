/*
 * Abstract base for panel response messages that adds the ResponseForMonoProcPanel flag and stores
 * it after the UIMessage base data when serialized.
 */
using System;
using System.Runtime.Serialization;

namespace KernelInterfaces.Techno
{
    [Serializable]
    public abstract class UiResponseMessage : UIMessage
    {
        public bool ResponseForMonoProcPanel { get; set; }


        protected UiResponseMessage(string panelId, bool isResponseForMonoProcPanel) : base(panelId)
        {
            ResponseForMonoProcPanel = isResponseForMonoProcPanel;
        }

        /// <summary>
        /// With this constructor the flag stays false.
        /// </summary>
        protected UiResponseMessage(string panelId) : base(panelId)
        { }

        protected UiResponseMessage(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            ResponseForMonoProcPanel = info.GetBoolean(nameof(ResponseForMonoProcPanel));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data is written first, then the flag, under the key the serialization
            // constructor reads back.
            base.GetObjectData(info, context);
            info.AddValue(nameof(ResponseForMonoProcPanel), ResponseForMonoProcPanel);
        }
    }
}
