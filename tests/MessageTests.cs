using System;
using System.IO;
using System.Runtime.Serialization;
using KernelInterfaces.Techno;
using Xunit;

public class MessageTests
{
    class Request : UiRequestMessage
    {
        public Request(string panelId, bool mono) : base(panelId, mono)
        { }
    }

    class Response : UiResponseMessage
    {
        public Response(string panelId, bool mono) : base(panelId, mono)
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

    [Fact]
    public void RequestCarriesPanelAndMonoProcFlag()
    {
        var request = new Request("p1", true);
        Assert.Equal("p1", request.PanelId);
        Assert.True(request.RequestForMonoProcPanel);
    }

    [Fact]
    public void ResponseCarriesPanelAndMonoProcFlag()
    {
        var response = new Response("p2", true);
        Assert.Equal("p2", response.PanelId);
        Assert.True(response.ResponseForMonoProcPanel);
    }

    [Fact]
    public void EventKeepsPanelIdThroughSerialization()
    {
        var serializer = new DataContractSerializer(typeof(Event));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, new Event("p3"));
        stream.Position = 0;
        Assert.Equal("p3", ((Event)serializer.ReadObject(stream)).PanelId);
    }
}
