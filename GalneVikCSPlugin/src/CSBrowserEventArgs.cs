using System;
using System.Collections.Generic;
using System.Linq;

namespace GalneVik.CSPlugin
{
    /// <summary>
    /// Raised when the selected circle changes.
    /// </summary>
    public class SelectedCircleChangeEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised when the current event changes.
    /// </summary>
    public class CurrentEventChangeEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised when the author changes.
    /// </summary>
    public class AuthorChangeEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A circle's check data changed; listeners skip their own change by the modifier.
    /// </summary>
    public class CircleCheckChangedEventArgs : EventArgs
    {
        public CircleCheckChangedEventArgs(object modifier, int eventId, int circleId)
        {
            Modifier = modifier;
            EventID = eventId;
            CircleID = circleId;
        }

        public object Modifier { get; private set; }

        public int EventID { get; private set; }

        public int CircleID { get; private set; }
    }

    /// <summary>
    /// Check changes made in one transaction, reported together.
    /// </summary>
    public class CircleChecksChangedInTransactionEventArgs : EventArgs
    {
        public CircleChecksChangedInTransactionEventArgs(IEnumerable<CircleCheckChangedEventArgs> changedEvents)
        {
            ChangedEvents = changedEvents.ToArray();
        }

        public CircleCheckChangedEventArgs[] ChangedEvents { get; private set; }
    }
}
