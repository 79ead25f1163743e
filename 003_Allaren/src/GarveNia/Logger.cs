/*
 * Routes log items from anywhere in the app to whoever subscribes to the static OnMessage event,
 * and defines the message objects sent that way: styled text lines, plain progress text, and byte
 * counters for downloads and uploads. Log only forwards the object, so subscribers tell the kinds
 * apart by type.
 */
using System.Drawing;
using System.Security.Policy;
namespace GarveNia
{
    public class Logger
    {
        /// <summary>
        /// The event is static, so every subscriber receives every logged item until it
        /// unsubscribes.
        /// </summary>
        public static event LoogerEventHandler OnMessage;

        public static void Log(object log)
        {
            // With no subscribers, the item is dropped.
            OnMessage?.Invoke(log);
        }
    }
    public class LoggerUserMessage
    {
        public Color FontColor { get; set; }
        public Color BackColor { get; set; }
        public FontStyle FontStyle { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// msg is a string.Format pattern, so literal braces in it must be doubled; PackageManager
        /// passes file names through '{0}' for this reason.
        /// </summary>
        public static LoggerUserMessage CreateMessage(string msg, params object[] objs)
        {
            return new LoggerUserMessage
            {
                FontColor = Color.Black,
                BackColor = Color.White,
                FontStyle = FontStyle.Regular,
                Message = string.Format(msg,objs)
            };
        }
        public static LoggerUserMessage CreateFileMessage(string msg, params object[] objs)
        {
             // Uses the same styling as CreateMessage: black text on white, regular weight.
             return CreateMessage(msg, objs);
        }
        /// <summary>
        /// Differs from CreateMessage only in its bold text.
        /// </summary>
        public static LoggerUserMessage CreateHeaderMessage(string msg, params object[] objs)
        {
            return new LoggerUserMessage
            {
                FontColor = Color.Black,
                BackColor = Color.White,
                FontStyle = FontStyle.Bold,
                Message = string.Format(msg, objs)
            };
        }

        public override string ToString()
        {
            return Message;
        }
    }
    public class LoggerProgressMessage
    {
        public string Message { get; set; }
        public override string ToString()
        {
            return Message;
        }
    }
    public class LoggerFileProgressMessage
    {
        public long Size { get; set; }
        public long Download { get; set; }
        public long PerSecond { get; set; }
    }
    public class LoggerDownloadProgressMessage : LoggerFileProgressMessage
    {

    }
    public class LoggerUploadProgressMessage : LoggerFileProgressMessage
    {

    }
}
