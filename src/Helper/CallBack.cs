/*
 * Pairs a message kind with an untyped payload, so one object can carry a progress-bar or grid
 * update from a sender to the screen that applies it.
 */
using System;

namespace Helper
{
    public sealed class ProgressMessage
    {
        public ProgressMessageType MessageType;
        /// <summary>
        /// Typed as Object, so a receiver must cast it before use.
        /// </summary>
        public Object Message;

        public ProgressMessage(ProgressMessageType messagetype, Object message)
        {
            MessageType = messagetype;
            Message = message;
         }
        
    }

    public enum ProgressMessageType
    {
        SetProgressBarValue,        
        SetProgressBarStep,
        SetProgressBarMax,
        AddToProgressBarMax,
        PerformProgressBarStep,
        InserGridViewRow,
        SetEndTime     
        

    }
}
