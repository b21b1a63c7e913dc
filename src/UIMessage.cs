/*
 * Base for UI messages that holds a panel id and serializes it through ISerializable under the
 * property's own name.
 */
using System;
using System.Runtime.Serialization;

namespace KernelInterfaces.Techno
{
    [Serializable]
    public abstract class UIMessage : ISerializable
    {
        public string PanelId { get; }

        protected UIMessage(string panelId)
        {
            PanelId = panelId;
        }

        protected UIMessage(SerializationInfo info, StreamingContext context)
        {
            PanelId = info.GetString(nameof(PanelId));
        }

        /// <summary>
        /// Overrides must call base, or the serialization constructor finds no PanelId.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(nameof(PanelId), PanelId);
        }
    }
}
