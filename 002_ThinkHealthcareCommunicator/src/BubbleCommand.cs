/*
 * Represents one JSON command exchanged with the Bubble process, either built locally with a new
 * sequence number or parsed from an incoming line; BubbleCommunicator.Send writes it back out as
 * one JSON line.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ThinkHealthcareCommunicator;

public class BubbleCommand
{
    private static long SequenceId = 0;
    
    public BubbleCommand(string command, JObject payload, long? responseId = null)
    {
        Command = command;
        Payload = payload;
        // Each locally built command takes the next value of the shared counter, so the first is
        // 0, the next 1, and so on.
        Id = SequenceId++;
        ResponseId = responseId;
    }
    
    /// <summary>
    /// Used only by Parse, so parsing a command never advances the sequence counter.
    /// </summary>
    private BubbleCommand()
    {
    }

    // format: { "cmd": "string", "payload": { "key": "value" }, "id": 1, "response_id": 1|null }
    public static BubbleCommand Parse(string command)
    {
        var obj = JObject.Parse(command);
        return new BubbleCommand
        {
            Command = obj["cmd"]!.ToString(),
            Payload = obj["payload"]!.ToObject<JObject>()!,
            Id = obj.ContainsKey("id") && obj["id"]?.Type == JTokenType.Integer ? obj["id"]!.ToObject<long>() : 0,
            ResponseId = obj.ContainsKey("response_id") && obj["response_id"]?.Type == JTokenType.Integer ? obj["response_id"]!.ToObject<long>() : null
        };
    }

    public string Command { get; init; }
    public JObject Payload { get; init; }
    public long Id { get; init; }
    public long? ResponseId { get; init; }
}
