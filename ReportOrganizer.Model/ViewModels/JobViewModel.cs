/*
 * Each property stores its value in a private field through Set. Set raises PropertyChanged with
 * that property's name, and only when the value changes. Code that assigns a property therefore
 * updates the matching cell of a bound row, and assigning the same value again causes nothing. No
 * property reads or derives another, so they can be set in any order.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ReportOrganizer.Model.ViewModels
{
    /// <summary>
    /// Overview row of a job for the job list; raises PropertyChanged so a bound grid repaints
    /// when a row is updated in place (next run countdown, delivery status).
    /// </summary>
    public class JobViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter calls this with only the field and the value. CallerMemberName fills in the
        /// setter's own property name, so the event names the property that was assigned.
        /// </summary>
        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            // Static object.Equals treats two nulls as equal and otherwise uses the value's own
            // Equals. Assigning the same string content, the same date, or null over null raises
            // no event.
            if (Equals(field, value)) return;
            // The field is written before the event, so handlers that read the property already
            // see the new value.
            field = value;
            // The null-conditional call skips raising when nothing is subscribed. Handlers run
            // synchronously on whichever thread assigned the property.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        private int _iD;
        public int ID { get { return _iD; } set { Set(ref _iD, value); } }

        private DateTime? _last;
        public DateTime? Last { get { return _last; } set { Set(ref _last, value); } }

        private DateTime? _next;
        public DateTime? Next { get { return _next; } set { Set(ref _next, value); } }

        private string _name;
        public string Name { get { return _name; } set { Set(ref _name, value); } }

        private string _description;
        public string Description { get { return _description; } set { Set(ref _description, value); } }

        private bool _active;
        public bool Active { get { return _active; } set { Set(ref _active, value); } }

        private string _sourceFile;
        public string SourceFile { get { return _sourceFile; } set { Set(ref _sourceFile, value); } }

        private string _von;
        public string Von { get { return _von; } set { Set(ref _von, value); } }

        private string _an;
        public string An { get { return _an; } set { Set(ref _an, value); } }

        private string _cc;
        public string Cc { get { return _cc; } set { Set(ref _cc, value); } }

        private string _bcc;
        public string Bcc { get { return _bcc; } set { Set(ref _bcc, value); } }

        private string _subject;
        public string Subject { get { return _subject; } set { Set(ref _subject, value); } }

        private string _schedule;
        public string Schedule { get { return _schedule; } set { Set(ref _schedule, value); } }

        private DateTime? _scheduleZeitpunkt;
        public DateTime? ScheduleZeitpunkt { get { return _scheduleZeitpunkt; } set { Set(ref _scheduleZeitpunkt, value); } }

        /// <summary>
        /// NextIn is text stored on its own. Nothing here recomputes it when Next changes, so code
        /// that updates Next must also set NextIn to keep the two consistent.
        /// </summary>
        private string _nextIn;
        public string NextIn { get { return _nextIn; } set { Set(ref _nextIn, value); } }

        /// <summary>
        /// Destination is an int, so an unset row holds 0 rather than null.
        /// </summary>
        private int _destination;
        public int Destination { get { return _destination; } set { Set(ref _destination, value); } }

        private string _p1;
        public string P1 { get { return _p1; } set { Set(ref _p1, value); } }

        private string _p2;
        public string P2 { get { return _p2; } set { Set(ref _p2, value); } }

        private string _p3;
        public string P3 { get { return _p3; } set { Set(ref _p3, value); } }

        private string _p4;
        public string P4 { get { return _p4; } set { Set(ref _p4, value); } }

        private string _p5;
        public string P5 { get { return _p5; } set { Set(ref _p5, value); } }

        private string _deliveryStatus;
        public string DeliveryStatus { get { return _deliveryStatus; } set { Set(ref _deliveryStatus, value); } }
    }
}
