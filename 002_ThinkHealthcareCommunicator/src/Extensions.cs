/*
 * Reads a line one character at a time and checks for cancellation before each character. A line
 * ends at '\n', '\r' or end of input, and after '\r' a following '\n' (code 10) is consumed too.
 * End of input returns the text read so far, which may be empty.
 */
using System.Text;

namespace ThinkHealthcareCommunicator;

public static class Extensions
{
    public static async Task<string> ReadLineAsync(this TextReader stream, CancellationToken token)
    {
        var stringBuilder = new StringBuilder();
        while (true)
        {
            token.ThrowIfCancellationRequested();
            Memory<char> memory = new char[1];
            var value = await stream.ReadAsync(memory, token);
            if (value <= 0)
            {
                break;
            }

            var c = memory.Span[0];
            if (c is '\n' or '\r')
            {
                if (c == '\r' && stream.Peek() == 10)
                {
                    stream.Read();
                }
                break;
            }
            stringBuilder.Append(c);
        }

        return stringBuilder.ToString();
    }
}
