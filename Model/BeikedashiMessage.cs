/*
 * Serializable message carrying a BeikedashiAction command and an untyped payload object.
 */
using System;
using Model.Eume;

namespace Model
{
        [Serializable]
    public class BeikedashiMessage : MessageBase
    {
        public BeikedashiAction beikedashiActionType { get; set; }
        public object beikedashiMessage { get; set; }
    }

}
