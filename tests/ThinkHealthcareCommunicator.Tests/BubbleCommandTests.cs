/*
 * Checks how BubbleCommand.Parse maps the cmd, payload, id and response_id members of a JSON
 * message.
 */
using ThinkHealthcareCommunicator;
using Xunit;

namespace ThinkHealthcareCommunicator.Tests;

public class BubbleCommandTests
{
    [Fact]
    public void ParseReadsIdAndLeavesMissingIdAtZero()
    {
        var withId = BubbleCommand.Parse("{\"cmd\":\"query\",\"payload\":{\"query\":\"x\"},\"id\":7}");
        Assert.Equal("query", withId.Command);
        Assert.Equal(7, withId.Id);
        Assert.Null(withId.ResponseId);
        Assert.Equal("x", withId.Payload["query"]!.ToString());

        // A message without id gets Id 0, and ResponseId stays null unless response_id is present.
        var withoutId = BubbleCommand.Parse("{\"cmd\":\"exit\",\"payload\":{},\"response_id\":3}");
        Assert.Equal(0, withoutId.Id);
        Assert.Equal(3, withoutId.ResponseId);
    }
}
