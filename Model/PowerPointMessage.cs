/*
 * Message carrying two untyped object fields, which receivers must cast.
 */
using System;

namespace Model
{
        [Serializable]
    public class PowerPointMessage: MessageBase
    {
            public object pptApplication;//PowerPoint应用程序
            public object Flag;
    }

}
