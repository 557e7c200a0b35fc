/*
 * Pairs one date-time with one string value.
 */
using System;

namespace ReportOrganizer.Model.ViewModels
{
    public class StatusViewModel
    {
        public DateTime Datum { get; set; }
        public string Value { get; set; }
    }
}
