/*
 * Checks that request, response and event messages keep their data through one
 * DataContractSerializer write and read. Each nested subclass supplies the protected serialization
 * constructor that ISerializable deserialization calls, and chains it to its base.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using KernelInterfaces.Techno;
using Xunit;

public class MessageTests
{
    [Serializable]
    class Request : UiRequestMessage
    {
        public Request(string panelId) : base(panelId, true)
        { }

        /// <summary>
        /// The serializer calls this when reading back, and deserialization of this type fails
        /// without it.
        /// </summary>
        protected Request(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
    }

    [Serializable]
    class Response : UiResponseMessage
    {
        public Response(string panelId) : base(panelId, true)
        { }

        protected Response(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
    }

    [Serializable]
    class Event : UiEventMessage
    {
        public Event(string panelId) : base(panelId)
        { }

        protected Event(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
    }

    static T RoundTrip<T>(T message)
    {
        var serializer = new DataContractSerializer(typeof(T));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, message);
        // Rewinds the stream after writing, or ReadObject would start at the end and find nothing
        // to read.
        stream.Position = 0;
        return (T)serializer.ReadObject(stream);
    }

    [Fact]
    public void RequestKeepsMonoProcFlagThroughSerialization()
    {
        Assert.True(RoundTrip(new Request("p1")).RequestForMonoProcPanel);
    }

    [Fact]
    public void ResponseKeepsMonoProcFlagThroughSerialization()
    {
        Assert.True(RoundTrip(new Response("p2")).ResponseForMonoProcPanel);
    }

    [Fact]
    public void EventKeepsPanelIdThroughSerialization()
    {
        Assert.Equal("p3", RoundTrip(new Event("p3")).PanelId);
    }
}
