/*
 * Serializable message whose only added member selects a MasterControlAction.
 */
using System;
using Model.Eume;

namespace Model
{
    [Serializable]
    public class MasterControlMessage:MessageBase
    {
        public MasterControlAction MasterControlAction { get; set; }

    }
}
