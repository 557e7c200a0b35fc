using System;
using System.Security.Principal;
using System.Windows.Forms;
using ReportOrganizer.BLL;
using ReportOrganizer.Model;
using ReportOrganizer.Model.ViewModels;
using ReportOrganizer.Model.Models;

using System.Linq;
using System.Linq.Expressions;

namespace ReportOrganizer.WinFrm
{
    public partial class frmMain : ReportForm
    {
        /// <summary>
        /// Returns true when the job's JobID is absent from RunningJobs, so callers can skip
        /// starting a job that is already running.
        /// </summary>
        private bool IsJobNotRunning(ReportOrganizer.Model.ViewModels.JobScheduleViewModel e)
        {
            return !RunningJobs.Contains(e.JobID);
        }
    }
}
