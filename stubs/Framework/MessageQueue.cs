// Stand-in for the maker's Seldanor.Framework message queue (not to be had): the flows' messages
// wait here, in order, until a screen takes them; each is also logged.
using System;
using System.Collections.Concurrent;

namespace Seldanor.Framework
{
    public class QueueMessage
    {
        public DateTime Time { get; set; }
        public string Text { get; set; }
        public bool IsWarning { get; set; }
    }

    public class MessageQueue
    {
        public static MessageQueue Instance { get; } = new MessageQueue();

        private readonly ConcurrentQueue<QueueMessage> messages = new ConcurrentQueue<QueueMessage>();

        public void Insert(string msg) => Add(msg, false);

        public void Warn(string msg) => Add(msg, true);

        public bool TryTake(out QueueMessage msg) => messages.TryDequeue(out msg);

        private void Add(string msg, bool warning)
        {
            messages.Enqueue(new QueueMessage { Time = DateTime.Now, Text = msg, IsWarning = warning });
            if (warning) LogHelper.Error(msg); else LogHelper.Info(msg);
        }
    }
}
