/*
 * Base message: a MessageType tag plus a list of client IP strings.
 */
using System;
using System.Collections.Generic;
using Model.Eume;

namespace Model
{
    [Serializable]
    public class MessageBase
    {
        public MessageType Type { get; set; }
        public List<string> ClientIPs;
    }
}
