// Stand-in for the IBM MQ .NET client (IBM.WMQ), which no package registry serves.
// Only the members that the client's SendIBMMQ and ReceiveIBMMQ call. A queue manager's
// named queues are held in this process's memory: Put adds a message, Get takes the oldest,
// waiting up to WaitInterval with MQGMO_WAIT, and throws when the queue is still empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace IBM.WMQ
{
    public static class MQEnvironment
    {
        public static Hashtable properties = new Hashtable();

        public static string Hostname;

        public static int Port;

        public static string Channel;
    }

    public static class MQC
    {
        public const int MQOO_INPUT_SHARED = 2;
        public const int MQOO_OUTPUT = 16;
        public const int MQOO_INQUIRE = 32;
        public const int MQGMO_WAIT = 1;
    }

    public class MQQueueManager
    {
        private static readonly Dictionary<string, Dictionary<string, MQQueue>> managers = new Dictionary<string, Dictionary<string, MQQueue>>();

        private readonly Dictionary<string, MQQueue> queues;

        /// <summary>
        /// This stub ignores MQEnvironment and cannot fail, unlike IBM MQ, which throws MQException
        /// when it cannot connect.
        /// </summary>
        public MQQueueManager(string queueManagerName)
        {
            lock (managers)
            {
                if (!managers.TryGetValue(queueManagerName, out queues))
                {
                    queues = new Dictionary<string, MQQueue>();
                    managers.Add(queueManagerName, queues);
                }
            }
        }

        /// <summary>
        /// Unknown queues are created and openOptions ignored, unlike IBM MQ, which throws
        /// MQException for an undefined queue.
        /// </summary>
        public MQQueue AccessQueue(string queueName, int openOptions)
        {
            lock (queues)
            {
                MQQueue queue;
                if (!queues.TryGetValue(queueName, out queue))
                {
                    queue = new MQQueue();
                    queues.Add(queueName, queue);
                }
                return queue;
            }
        }
    }

    public class MQQueue
    {
        private readonly Queue<MQMessage> messages = new Queue<MQMessage>();

        public int CurrentDepth
        {
            get
            {
                lock (messages)
                {
                    return messages.Count;
                }
            }
        }

        public void Put(MQMessage message, MQPutMessageOptions options)
        {
            MQMessage copy = new MQMessage();
            message.CopyTo(copy);
            lock (messages)
            {
                messages.Enqueue(copy);
                Monitor.PulseAll(messages);
            }
        }

        public void Get(MQMessage message, MQGetMessageOptions options)
        {
            // A WaitInterval of -1 fails at once here, while IBM MQ waits without limit.
            int wait = (options.Options & MQC.MQGMO_WAIT) != 0 ? options.WaitInterval : 0;
            DateTime deadline = DateTime.UtcNow.AddMilliseconds(wait);
            lock (messages)
            {
                while (messages.Count == 0)
                {
                    TimeSpan left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero)
                    {
                        // IBM MQ throws MQException with reason MQRC_NO_MSG_AVAILABLE instead.
                        throw new InvalidOperationException("MQRC_NO_MSG_AVAILABLE: the queue is empty");
                    }
                    Monitor.Wait(messages, left);
                }
                messages.Dequeue().CopyTo(message);
            }
        }
    }

    public class MQMessage
    {
        private Dictionary<string, string> stringProperties = new Dictionary<string, string>();

        private StringBuilder data = new StringBuilder();

        private int position;

        public int MessageLength
        {
            get { return data.Length; }
        }

        public void SetStringProperty(string name, string value)
        {
            stringProperties[name] = value;
        }

        public void WriteString(string value)
        {
            data.Append(value);
        }

        public string ReadString(int length)
        {
            string value = data.ToString(position, length);
            position += length;
            return value;
        }

        internal void CopyTo(MQMessage target)
        {
            target.stringProperties = new Dictionary<string, string>(stringProperties);
            target.data = new StringBuilder(data.ToString());
            target.position = 0;
        }
    }

    public class MQPutMessageOptions
    {
    }

    public class MQGetMessageOptions
    {
        public int WaitInterval;

        public int Options;
    }
}
