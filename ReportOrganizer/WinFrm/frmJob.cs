/*
 * Shows every job in an Infragistics grid bound through bindingSourceJobs to the BindingList
 * jobViewModels, and offers handlers that create, edit, copy, delete, schedule and export the
 * selected jobs. Update reads all job view models on a worker task and merges them into that same
 * list on the UI thread. The IsUpdating and IsUpdatingAusständig flags fold overlapping refresh
 * requests into one follow-up run. Most button and context-menu handlers open a short-lived
 * BusinessLayer on the configured connection string, change the jobs of the active or selected
 * rows, save, and then call Update. Export handlers run their work on a separate thread or on
 * tasks and use Invoke to get back to the UI for status entries and notifications.
 * EinstellungKopieren captures a template job in jobCopySettings, and the three paste handlers
 * read schedule, mail or destination values from it.
 */
using ReportOrganizer.BLL;
using ReportOrganizer.Model.ViewModels;
using ReportOrganizer.Model.Models;
using ReportOrganizer.WinFrm.Classes;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Implements the notification interface through fensterBenachrichtigen, so a save made
    /// anywhere in the application can re-run this form's Update.
    /// </summary>
    public class frmJob : ReportForm, IIFensterBenachrichtiger
    {
        /// <summary>
        /// The single list instance the grid shows. Update merges database results into this object
        /// instead of replacing it, so the binding, selection and sort state stay attached. It is
        /// only changed inside Invoke calls and UI handlers, which keeps every change on the thread
        /// that owns the grid.
        /// </summary>
        BindingList<JobViewModel> jobViewModels = new BindingList<JobViewModel>();

        /// <summary>
        /// Unlike the per-handler BusinessLayer instances, this one is a field. It is created in
        /// the constructor and replaced in EinstellungKopieren, so the context that loaded the
        /// template job outlives that handler.
        /// </summary>
        private BLL.BusinessLayer bllCopySettings;


        #region Properties -> 

        /// <summary>
        /// Null until EinstellungKopieren runs. After that it holds the template job whose
        /// schedule, mail and destination values the paste handlers copy onto the selected jobs.
        /// </summary>
        private Model.Models.Job jobCopySettings;
        /// <summary>
        /// EinstellungKopieren writes through this property, while the paste handlers read the
        /// backing field directly. Both refer to the same value.
        /// </summary>
        public Model.Models.Job JobCopySettings
        {
            get { return jobCopySettings; }
            set { jobCopySettings = value; }
        }


        private bool isUpdating;
        //Wenn das Update läuft, wird dieser Wert auf true gesetzt. Am Ende von Update wird der Wert auf 
        //false gesetzt. In Update steht es im m² einer Thread (Task), läuft aber im Control
        public bool IsUpdating
        {
            get { return isUpdating; }
            set { isUpdating = value; }
        }

        private bool isUpdatingAusständig;
        //Wenn ein Updateaufruf ausständig ist, dann wird auf true gesetzt. Am Schluß von Update 
        //wenn der Wert auf true gesetzt wurde, dann wird nochmal Update aufgerufen 
        public bool IsUpdatingAusständig
        {
            get { return isUpdatingAusständig; }
            set { isUpdatingAusständig = value; }
        }

        #endregion

        /// <summary>
        /// InitializeComponent has to run first, because Styler, the license update and the data
        /// source assignment all touch controls it creates. No data is loaded here; frmJob_Load
        /// starts the first Update.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmJob()
        {
            InitializeComponent();
            Styler.Standards(this.Controls, ReportOrganizer.Einstellung.ZahlenNichtsRechtsbündig);
            bllCopySettings = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString);
            Update1_BerechtigungenAnhandLizenz();
            // The designer sets this DataSource to typeof(JobViewModel), which gives the grid its
            // column schema while the form is built. Here it is swapped for the live list, which
            // starts out empty until Update fills it.
            bindingSourceJobs.DataSource = jobViewModels;
        }

        /// <summary>
        /// Jede Tabelle im Hauptfenster braucht eine Update-Methode. Über die Klasse Programm (statische Klasse) 
        /// wird die Update-Methode von diese Tabelle bei allen Speichervorgängen in der Datenbank aufgerufen.
        /// Dadurch bleiben alle offenen Tabelle stehts auf dem gleichen Stand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void fensterBenachrichtigen()
        {
            // Update returns as soon as it has started its task, so the license-based menu
            // visibility is applied before the fresh job data reaches the grid.
            Update();
            Update1_BerechtigungenAnhandLizenz();
        }

        /// <summary>
        /// Aktualisieren der Anzeige.
        /// Wird verwendet beim Laden der Form und nach allen Änderungen an den Jobs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Update()
        {
            IsUpdatingAusständig = true; // Es ist ein weiterer Aufruf ausständig, der in Update am Schluß abgearbeitet werden soll.

            // Example: a second call while a run is in progress sets the pending flag and returns
            // here. The running pass later sees the flag in its final Invoke and calls Update once
            // more. Any number of calls during one run therefore lead to exactly one extra run.
            if (IsUpdating == true)
            {
                // Wenn über die Statusleiste ein Update aufgerufen wurde, dann wird der Wert rot geschrieben.
                AppState.ApplicationContext.Instance.GetSettings().mainForm
                    .ultraStatusBar1.Panels["k141392f375484573b89ae7fca69d312d"].
                    Appearance.ForeColor = System.Drawing.Color.Red;
                return; //Update läuft noch, nochmaliges Update wird übersprungen
            }

            // Wenn die Datenbankabfragen durchgeführt werden, wird der Wert orange geschrieben.
            AppState.ApplicationContext.Instance.GetSettings().mainForm
                .ultraStatusBar1.Panels["k141392f375484573b89ae7fca69d312d"].
                Appearance.ForeColor = System.Drawing.Color.Orange;

            IsUpdatingAusständig = false; //AusstänigeAufrufe dürfen nur zurückgesetzt werden, wenn das Update gestartet wird

            // IsUpdating is set here on the UI thread, before the task starts, so a second call
            // right after this one only sets the pending flag. It is cleared on the UI thread
            // inside the second Invoke below, or by the continuation when the task fails.
            IsUpdating = true;

            // Only the database read runs on the worker thread. Every change to the bound list and
            // the grid happens inside Invoke, because the BindingList raises change events that
            // the grid handles on its own thread.
            Task.Factory.StartNew(() =>
            {
                BindingList<JobViewModel> jobViewModels_Datenbank = new BindingList<JobViewModel>();
                // The manager is disposed before the merge, and only the returned list of view
                // models is kept.
                using (ReportOrganizerManager rom = new ReportOrganizerManager())
                {
                    // Replaces the empty list created just above. The merge below only compares
                    // IDs from this result.
                    jobViewModels_Datenbank = rom.GetAllJobViewModel(null);

                }

                // Invoke blocks the worker until the UI thread has finished the merge. Example:
                // client IDs {1, 2, 3} and database IDs {2, 3, 4} lead to 4 being added, 2 and 3
                // updated in place, and 1 removed.
                this.Invoke(new MethodInvoker(delegate
                {
                    // Wenn man mehr Gültigkeit erreichen will, kann man darüber nachdenken, eine Kombination aus vielen Feldern (z. B. ID + Datenbank + Name,...)
                    // aufzubauen und vergleichen.

                    // Hinzufügen, was neu ist
                    foreach (var vmDb in jobViewModels_Datenbank) //vmDb (ViewModelDB)
                    {
                        // Matching is by ID alone, with a linear search for each database row.
                        // With n rows on each side this takes about n² comparisons.
                        JobViewModel vmClient = jobViewModels.Where(s => s.ID == vmDb.ID).FirstOrDefault();
                        if (vmClient == null)
                        {
                            jobViewModels.Add(vmDb); // wenn ein Wert noch nicht in der Listview vorhanden ist, dann wird er hinzugefügt
                        }
                        else
                        {
                            //http://stackoverflow.com/questions/26498380/any-property-of-an-object-change-event

                            // Bugfix damit der Wert Delivery in der Listview nicht aktualisiert wird.

                            // Braucht das Programm sehr viel zeit, da dann jeder wert nochmal upgedatet wird! Deswegen Status ausklammern.
                            string tmp = vmClient.DeliveryStatus;
                            // Mapping into the existing instance keeps the same object in the
                            // list, so the grid row stays the same row. DeliveryStatus is saved
                            // before and restored after because CurrentIn sets it every second
                            // from the main form's running jobs, not from the database.
                            AutoMapper.Mapper.Map(vmDb, vmClient); // wenn der Wert bereits vorhanden ist, dann wird das Element upgedated
                            vmClient.DeliveryStatus = tmp;
                        }
                    }

                    // Entfernen, was gelöscht wurde
                    foreach (var vmClient in jobViewModels.ToList())
                    {
                        // The loop walks a ToList copy, because removing items from jobViewModels
                        // while enumerating the list itself would throw.
                        if (jobViewModels_Datenbank.Where(s => s.ID == vmClient.ID).FirstOrDefault() == null)
                        {
                            jobViewModels.Remove(vmClient); // wenn ein Wert in der Listview vorhanden ist, aber nicht in der Datenbank, dann wird er entfernt
                        }
                    }

                    // The refresh and the auto-resize run after both merge loops, so column widths
                    // are measured against the final set of rows.
                    ultraGrid1.Refresh();
                    ultraGrid1.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
                    // This only ever enables the menu item, so once a Crystal Reports path has
                    // been seen the item stays enabled for the life of the form.
                    EnableOpenInCrystalReports();
                }));


                // The worker sleeps three seconds while IsUpdating is still true. Calls made
                // during this window only set the pending flag, so at most one new run starts per
                // query time plus three seconds.
                System.Threading.Thread.Sleep(3000);

                // If the form is closed during the sleep, Invoke throws. The empty catch swallows
                // that exception, so the task does not fault and the OnlyOnFaulted continuation
                // does not run for it.
                try
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        // IsUpdating is cleared before the pending check below, so the nested
                        // Update call can start a new run instead of returning early.
                        IsUpdating = false; // Updatevorgang wird ausgeschalten

                        // The panel text is parsed as an integer and incremented, which counts the
                        // completed refreshes: "7" becomes "8". If the text is not numeric,
                        // Convert.ToInt32 throws into the empty catch, after IsUpdating has
                        // already been cleared.
                        AppState.ApplicationContext.Instance.GetSettings().mainForm
                            .ultraStatusBar1.Panels["k141392f375484573b89ae7fca69d312d"].Text =
                            (Convert.ToInt32(AppState.ApplicationContext.Instance.GetSettings().mainForm
                            .ultraStatusBar1.Panels["k141392f375484573b89ae7fca69d312d"].Text) + 1).ToString();

                        // Farbe des Feldes Aktualisieren wird auf hellgrün gesetzt -> heißt aktualisiert wurde erfolgreich
                        AppState.ApplicationContext.Instance.GetSettings().mainForm
                            .ultraStatusBar1.Panels["k141392f375484573b89ae7fca69d312d"].
                        Appearance.ForeColor = System.Drawing.Color.LightGreen;

                        // Wenn inzwischen ein weiterer Aufruf ausstände war, wird Update nochmals aufgerufen.
                        if (IsUpdatingAusständig)
                        {
                            // This call runs on the UI thread, resets the pending flag and starts
                            // a fresh task.
                            Update(); // Es ist ein weiterer Aufruf ausständig, der in Update am Schluß abgearbeitet werden soll.
                        }
                    }));

                }
                catch (Exception)
                {

                }

            }).ContinueWith(t => this.BeginInvoke(new MethodInvoker(delegate { IsUpdating = false; })), TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// Der Menüpunkt zum Öffnen in Crystal Reports wird nur freigeschaltet, wenn ein Pfad eingestellt ist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EnableOpenInCrystalReports()
        {
            // Both null and the empty string count as "no path". Only a non-empty path enables the
            // item.
            if (AppState.ApplicationContext.Instance.GetSettings().CrystalReportsPath != null && AppState.ApplicationContext.Instance.GetSettings().CrystalReportsPath != "")
            {
                this.tsmiOpenInCrystalReports.Enabled = true;
            }
        }



        /// <summary>
        /// Update1, damit nur die Berechtigungen anhand der Lizenz aktualisiert werden
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update1_BerechtigungenAnhandLizenz()
        {
            // Both branches set the same group of items, so calling this again after a license
            // change switches them all together.
            if (AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature10)
            {
                this.tsmiCopySourceFileName.Visible = true;
                this.tsmiExportEachJobAsTask.Visible = true;
                this.cmsiSetDateNextAfterToCurrentDateToExportNow.Visible = true;
                this.tsmiReserved.Visible = true;
                this.tsmiOpenFolder.Visible = true;
                this.tsmiToggleRandomRefresh.Visible = true;
                this.tsmiExportNowToPrinterJobmaster.Visible = true;
                this.cmsiAskForParameterValues.Visible = true;
                this.cmsiCreateHTMLBody.Visible = true;
                this.tsmiDataChart.Visible = true;
            }
            else
            {
                this.tsmiCopySourceFileName.Visible = false;
                this.tsmiExportEachJobAsTask.Visible = false;
                this.tsmiReserved.Visible = false;
                this.tsmiOpenFolder.Visible = false;
                this.tsmiToggleRandomRefresh.Visible = false;
                this.tsmiExportNowToPrinterJobmaster.Visible = false;
                this.cmsiAskForParameterValues.Visible = false;
                this.cmsiCreateHTMLBody.Visible = false;
                this.tsmiDataChart.Visible = false;
            }
        }

        /// <summary>
        /// Eine Job neu anlegen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ultraButtonAdd_Click(object sender, EventArgs e)
        {
            // The free-version limit is the character length of the string that
            // LookupString(15866) returns. Example: for a string of length L, adding is refused
            // once the existing count plus the new job would exceed L. With L = 5 and 5 jobs, 6 >
            // 5 shows the message and returns.
            if (AppState.ApplicationContext.Instance.GetSettings().LicenseFreeVersion)
            {
                // This BusinessLayer is only used for the count and is disposed before the dialog
                // opens.
                using (BLL.BusinessLayer b = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
                {
                    if (b.GetAllJobQueryable(null).Count() + 1 > ResourceStrings.ResourceStrings.LookupString(15866).Length)
                    {
                        MessageBox.ShowDialog("FreeVersionmsg2", frmMessageBox.eTyps.Info);
                        return;
                    }
                }
            }

            // Bei OK soll auch aktualisieren aufgerufen werden
            frmJobAdd frm2 = new frmJobAdd();
            // CreateNewJob must run before ShowDialog, so the dialog opens already set up for a
            // new job.
            frm2.CreateNewJob();
            // The grid is refreshed only on OK. A cancelled dialog leaves the list as it was.
            if (frm2.ShowDialog() == DialogResult.OK)
            {
                Update();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            frm2.Dispose();
        }

        /// <summary>
        /// Eine Job bearbeiten.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ultraButtonModify_Click(object sender, EventArgs e)
        {
            // ListObject is the JobViewModel from jobViewModels behind the active row, and only
            // its ID is handed to the edit dialog.
            if (ultraGrid1.ActiveRow == null) { return; }

            int currentID = ((JobViewModel)ultraGrid1.ActiveRow.ListObject).ID;

            // Bei OK soll auch aktualisieren aufgerufen werden
            frmJobAdd frm2 = new frmJobAdd();

            // The edit dialog gets the ID and loads the job itself, so it works on database
            // values, not on the grid's copy.
            frm2.Bearbeiten(currentID);
            if (frm2.ShowDialog() == DialogResult.OK)
            {
                Update();
            }
            frm2.Dispose();
        }

        /// <summary>
        /// Die ausgewählten Jobs kopieren.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ultraButtonCopy_Click(object sender, EventArgs e)
        {
            // The guard checks the active row, but the copy loop below works on every selected
            // row.
            if (ultraGrid1.ActiveRow == null) { return; }

            #region LicenseFreeVersion
            if (AppState.ApplicationContext.Instance.GetSettings().LicenseFreeVersion)
            {
                // Example for the limit check: with 4 stored jobs, 2 selected rows and a limit
                // length of 5, 4 + 2 = 6 > 5, so nothing is copied.
                int jobsToCopy = ultraGrid1.Selected.Rows.Count;
                using (BLL.BusinessLayer b = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
                {
                    if (b.GetAllJobQueryable(null).Count() + jobsToCopy > ResourceStrings.ResourceStrings.LookupString(15866).Length)
                    {
                        MessageBox.ShowDialog("FreeVersionmsg2", frmMessageBox.eTyps.Info);
                        return;
                    }
                }
            }
            #endregion

            // One BusinessLayer serves all selected rows, so the single SaveChanges at the end
            // inserts every copy together.
            using (BLL.BusinessLayer bll = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
            {
                foreach (UltraGridRow ugr in ultraGrid1.Selected.Rows)
                {
                    int currentID = ((JobViewModel)ugr.ListObject).ID;
                    Model.Models.Job jobOriginal = bll.GetJobByID(currentID);
                    Model.Models.Job jobNeu = new Model.Models.Job();


                    // The child collections and their nested values are loaded into the context
                    // before mapping. The mapped copy then carries the parameters, destinations,
                    // connections, multiple values and Excel options, not only whatever had
                    // already been loaded.
                    bll.Db.Entry(jobOriginal).Collection(x => x.JobParameter).Load();
                    bll.Db.Entry(jobOriginal).Collection(x => x.JobDestination).Load();
                    bll.Db.Entry(jobOriginal).Collection(x => x.JobConnection).Load();

                    foreach (JobParameter jp in jobOriginal.JobParameter)
                    {
                        bll.Db.Entry(jp).Collection(x => x.JobParameterMultipleValue).Load();
                    }

                    foreach (JobDestination jd in jobOriginal.JobDestination)
                    {
                        bll.Db.Entry(jd).Reference(x => x.JobDestinationExcelFormatOption).Load();
                    }


                    // Each new entity and each of its children is then marked Added, so
                    // SaveChanges inserts new rows with new keys instead of updating the
                    // originals.
                    jobNeu = AutoMapper.Mapper.Map<Model.Models.Job, Model.Models.Job>(jobOriginal);
                    //Eigentlich reicht es, die IDs des JobDestinationExcelFormatOption, JobParameter, JobParameterMultipleValue und des unterliegenden Jobs auf null zu setzen, 
                    //die unterliegenden Objekten erhalten dann eine neue Id. Eigentlich reicht es, wenn diese if-Abfragen führungslos bleiben:   
                    // https://stackoverflow.com/questions/1843764/entity-framework-code-first-override-entity-set
                    // Aber dies funktioniert nicht, deswegen die lange Variante
                    bll.SetEntityState(jobNeu, EntityState.Added);
                    foreach (var item in jobNeu.JobParameter)
                    {
                        bll.SetEntityState(item, EntityState.Added);
                    }
                    foreach (var item in jobNeu.JobDestination)
                    {
                        bll.SetEntityState(item, EntityState.Added);
                    }
                    foreach (var item in jobNeu.JobConnection)
                    {
                        bll.SetEntityState(item, EntityState.Added);
                    }
                    foreach (var jobParameter in jobNeu.JobParameter)
                    {
                        foreach (var jobParameterMultipleValue in jobParameter.JobParameterMultipleValue)
                        {
                            bll.SetEntityState(jobParameterMultipleValue, EntityState.Added);
                        }
                    }
                    foreach (var jobDestination in jobNeu.JobDestination)
                    {
                        bll.SetEntityState(jobDestination, EntityState.Added);
                        // Not every destination has an Excel format option, so it is marked Added
                        // only when it is present.
                        if (jobDestination.JobDestinationExcelFormatOption != null) { bll.SetEntityState(jobDestination.JobDestinationExcelFormatOption, EntityState.Added); }
                    }
                    // The copy is registered with the context here and written to the database
                    // only by the SaveChanges call after the loop.
                    bll.AddJob(jobNeu);
                }
                //Damit die Datenbank damit angelegt wird, muss save aufgerufen werden

                SaveChanges(bll);
                // Update runs its own query through a separate manager. Its view of the data
                // depends on the save above having already completed.
                Update();
            }
        }

        /// <summary>
        /// Löscht die selektierte Job, die entsprechenden Destinations unbd Parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ultraButtonDelete_Click(object sender, EventArgs e)
        {
            // Like the copy handler, this checks the active row but deletes every selected row.
            if (ultraGrid1.ActiveRow == null) { return; }

            using (BLL.BusinessLayer b = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
            {
                foreach (UltraGridRow ugr in ultraGrid1.Selected.Rows)
                {
                    int currentID = ((JobViewModel)ugr.ListObject).ID;
                    Model.Models.Job j = b.GetJobByID(currentID);


                    // Children are deleted before their parents, in this order: multiple values,
                    // parameters, destination Excel options, destinations, connections, and
                    // finally the job. No row is removed while another row still points at it.
                    if (j.JobParameter != null)
                    {
                        foreach (JobParameter jp in j.JobParameter.ToList()) // hier muss der Umweg über *.ToList gemacht werden, da das untenstehende DeleteMethoden den Wert auch aus der Anzeigeliste löscht (s.u.)
                        {
                            foreach (JobParameterMultipleValue jpm in jp.JobParameterMultipleValue.ToList())
                            {
                                b.DeleteJobParameterMultipleValue(jpm);
                            }
                        }
                    }
                    if (j.JobParameter != null)
                    {
                        foreach (JobParameter jp in j.JobParameter.ToList()) // hier muss der Umweg über *.ToList gemacht werden, da das untenstehende DeleteMethoden den Wert auch aus der Anzeigeliste löscht (s.u.)
                        {
                            b.DeleteJobParameter(jp);
                        }
                    }
                    if (j.JobDestination != null)
                    {
                        foreach (JobDestination jd in j.JobDestination.ToList()) // hier muss der Umweg über *.ToList gemacht werden, da das untenstehende DeleteMethoden den Wert auch aus der Anzeigeliste löscht (s.u.)
                        {
                            // The Excel option is reached before jd's own delete; a deleted
                            // destination no longer loads it.
                            if (jd.JobDestinationExcelFormatOption != null)
                            {
                                b.DeleteJobDestinationExcelFormatOption(jd.JobDestinationExcelFormatOption);
                            }
                            b.DeleteJobDestination(jd);
                        }
                    }
                    if (j.JobConnection != null)
                    {
                        foreach (JobConnection jc in j.JobConnection.ToList()) // hier muss der Umweg über *.ToList gemacht werden, da das untenstehende DeleteMethoden den Wert auch aus der Anzeigeliste löscht (s.u.)
                        {
                            b.DeleteJobConnection(jc);
                        }
                    }
                    // The job itself is removed last, after all of its dependents, and everything
                    // is written by the single SaveChanges below.
                    b.DeleteJob(j);
                }
                SaveChanges(b); // SaveChanges braucht ein BLL als Parameter

            }
            // Update runs after the using block, so the BusinessLayer used for the delete is
            // already disposed when the refresh starts.
            Update();
        }


        #region Dateien exportieren -> 

        /// <summary>
        /// Die ausgewählten Jobs in einem eigenen Thread ausführen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ultraButtonExport_Click(object sender, EventArgs e)
        {
            // Die Threading muss erfolgen, da ansosnsten bei einem aufruf von Update sich das Programm aufgehängt...

            List<JobViewModel> jobs = new List<JobViewModel>();
            // The view models are collected on the UI thread, because grid rows should not be read
            // from the export thread.
            foreach (UltraGridRow ugr in ultraGrid1.Selected.Rows)
            {
                var job = (JobViewModel)ugr.ListObject;
                jobs.Add(job);
            }

            // A Thread created this way is a foreground thread, so the process keeps running until
            // the export loop has finished.
            Thread threadExport = new Thread(() => executeJobs(jobs));  // ich glaub mit der aktuelle forum-version entstehen keine deadlocks mehr
            threadExport.Start();
        }


        /// <summary>
        /// Den Inhalt der Tabelle nach Excel exportieren und die Datei öffnen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ultraButtonExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is joined by plain concatenation, so any separator between the
                // directory and the file name has to come from the looked-up string.
                string directory = Environment.CurrentDirectory;
                string filename = ResourceStrings.ResourceStrings.LookupString(15882);
                // Export the contents of the grid into an Excel file and save it inside the application.
                this.ultraGridExcelExporter1.Export(this.ultraGrid1, directory + filename);


                // Open the generated Excel file using Excel.
                Process excelProcess = new Process();
                // Starting a Process on a data file opens it with the program associated with its
                // extension. A failure in either the export or the start is reported by the catch.
                excelProcess.StartInfo.FileName = directory + filename;
                excelProcess.Start();
            }
            catch (Exception ex)
            {
                MessageBox.ShowDialog(ex.Message);
            }
        }

        /// <summary>
        /// executeJobs
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void executeJobs(List<JobViewModel> jobs)
        {
            // überall im WinFrm wird statt JobManager ReportOrganizer verwendet

            using (ReportOrganizerManager rom = new ReportOrganizerManager())
            {
                // The jobs run one after another on the calling thread with a single manager. A
                // failing job is reported and the loop carries on with the next one.
                foreach (var job in jobs)
                {
                    try
                    {
                        rom.ExportJob(job.ID);
                    }
                    catch (Exception ex)
                    {
                        // This message box is shown from the export thread, not from the UI
                        // thread.
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        // um das Haupt-UI im fehlerfreien Zustand zu halten bitten wir es die Daten zu holen
                        MethodInvoker delFrmMainUpdateGridContent = new MethodInvoker(() =>
                        {
                            // The refresh goes through the shared notifier, not directly to
                            // Update, so every window that registered with it is told about the
                            // export.
                            AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();

                            // Und dann informier ich auch noch das hauptfenster (in der Statusleiste)
                            AppState.ApplicationContext.Instance.GetSettings().mainForm.bsStatus.Add(new StatusViewModel()
                            {
                                Datum = DateTime.Now,
                                Value = "# " + job.ID + " ok",
                            });

                        });

                        // The finally block runs for every job, so the main window gets a "# ID
                        // ok" entry and a refresh even when the export threw. Invoke blocks the
                        // thread, so the entries appear in job order.
                        this.Invoke(delFrmMainUpdateGridContent);

                    }
                }
            }
        }

        #endregion





        #region diversen Funktionen -> 

        #region alle Uhrzeiten aktualisieren -> 

        /// <summary>
        /// Aktualisieren der Anzeigen
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CurrentIn(object sender, EventArgs e)
        {
            // die Ressourcen freigeben, die der Timer in Anspruch nimmt.
            timerRefreshNextDate.Enabled = false;

            // This handler runs every 1000 ms from timerRefreshNextDate. Disabling the timer
            // during the pass keeps a slow pass from overlapping the next tick.
            foreach (JobViewModel j in jobViewModels)
            {
                if (j.Next != null)
                {
                    // Next lies in the future, so the difference is normally positive. For past
                    // dates every component is negative: 90 seconds ago gives Days 0, Hours 0,
                    // Minutes -1, Seconds -30.
                    TimeSpan nextIn = j.Next.Value - DateTime.Now;
                    // Example: 1 day, 2 h, 3 min and 4 s ahead gives "1 Tage 2 Stunden 3 Minuten 4
                    // Sekunden". The total days are not capped, so 40 days show as "40 Tage".
                    j.NextIn = nextIn.Days + " Tage " + nextIn.Hours + " Stunden " + nextIn.Minutes + " Minuten " + nextIn.Seconds + " Sekunden";
                }
            }


            // The running-job IDs come from the main form and are checked with Contains for each
            // row.
            List<int> runningJobs = AppState.ApplicationContext.Instance.GetSettings().mainForm.RunningJobs;
            foreach (JobViewModel fd in jobViewModels)
            {
                if (runningJobs.Contains(fd.ID))
                {
                    // Every row is overwritten on every tick. This is why Update puts back the
                    // DeliveryStatus that the mapping would otherwise replace.
                    fd.DeliveryStatus = "Läuft";
                }
                else
                {
                    fd.DeliveryStatus = "";
                }

            }

            // Die Ressourcen wieder freigeben.
            timerRefreshNextDate.Enabled = true;


        }

        /// <summary>
        /// Diese Funktion simuliert das dauerhafte erneuern des Wertes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CurrentIn2(object sender, EventArgs e)
        {
            // A new Random is created on every tick. timerRandomNextIn fires at a 1 ms interval
            // once it is switched on.
            Random rnd = new Random();
            foreach (JobViewModel j in (BindingList<JobViewModel>)bindingSourceJobs.DataSource)
            {
                // Next(500000) yields 0 to 499999. The list reached through the binding source is
                // the same jobViewModels instance that the constructor assigned.
                j.NextIn = rnd.Next(500000).ToString();
            }
        }

        /// <summary>
        /// Schaltet die simulierte Erneuerung ein oder aus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToggleRandomRefresh(object sender, EventArgs e)
        {
            // The random timer starts disabled, so the first toggle turns it on. While it runs,
            // both it and timerRefreshNextDate write NextIn.
            timerRandomNextIn.Enabled = !timerRandomNextIn.Enabled;
        }
        #endregion





        #region Toggle -> 

        /// <summary>
        /// All four checkboxes have their CheckedChanged event wired to this handler. Any change
        /// re-applies the complete visibility state from every checkbox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Toggle(object sender, EventArgs e)
        {
            Toggle();
        }

        /// <summary>
        /// Spalten und Gruppen anhand der Checkboxen ein- oder ausblenden
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Toggle()
        {
            // The active-job checkbox switches two single columns, while the other three
            // checkboxes each switch a whole group by its key. These keys must match the keys set
            // in InitializeComponent, or the indexer fails.
            if (chbxActiveJob.Checked) //Active
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Active"].Hidden = false;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Next"].Hidden = false;
            }
            else
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Active"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Next"].Hidden = true;
            }

            if (chbxBasisdaten.Checked)
            {
                ultraGrid1.DisplayLayout.Bands[0].Groups["Basisdaten"].Hidden = false;
            }
            else
            {
                ultraGrid1.DisplayLayout.Bands[0].Groups["Basisdaten"].Hidden = true;
            }

            if (checkBoxIO.Checked)
            {
                ultraGrid1.DisplayLayout.Bands[0].Groups["IO"].Hidden = false;
            }
            else
            {
                ultraGrid1.DisplayLayout.Bands[0].Groups["IO"].Hidden = true;
            }

            if (chbxDiverses.Checked)
            {
                ultraGrid1.DisplayLayout.Bands[0].Groups["Diverses"].Hidden = false;
            }
            else
            {
                ultraGrid1.DisplayLayout.Bands[0].Groups["Diverses"].Hidden = true;
            }
            ultraGrid1.Refresh();
            ultraGrid1.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true); //sonst bleiben inkonsistente Spltenhöhen!
        }

        #endregion





        #region JobAbspeichern -> 

        /// <summary>
        /// Die Einstellungen des aktiven Jobs als Vorlage übernehmen
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EinstellungKopieren(object sender, EventArgs e)
        {
            // The menu item can be clicked without a selection, so the active row is checked
            // first.
            if (ultraGrid1.ActiveRow == null) { return; }
            // A new BusinessLayer replaces the one held in the field. The template is loaded
            // through this context, which stays open after the handler returns.
            bllCopySettings = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString);
            Model.Models.Job jobOriginal = bllCopySettings.GetJobByID(((JobViewModel)ultraGrid1.ActiveRow.ListObject).ID);
            // The template is a mapped Job built from the active row's job, and the paste handlers
            // read it later.
            JobCopySettings = AutoMapper.Mapper.Map<Model.Models.Job, Model.Models.Job>(jobOriginal);
            // The paste items can only be reached once a template has been taken. The paste methods
            // read jobCopySettings without their own check.
            tsmiPasteSettings.Enabled = true;
        }

        /// <summary>
        /// Die Einstellungen abspeichern
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ZeitplanEinfügen(object sender, EventArgs e)
        {
            // Every selected job is loaded through one BusinessLayer. The assignments below change
            // the tracked entities, and a single SaveChanges writes all of them.
            if (ultraGrid1.ActiveRow == null) { return; }
            using (BLL.BusinessLayer db = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
            {
                foreach (UltraGridRow ugr in ultraGrid1.Selected.Rows)
                {
                    int currentID = ((JobViewModel)ugr.ListObject).ID;
                    Model.Models.Job jobToChanche = db.GetJobByID(currentID);

                    // Fields are copied one by one rather than mapping the whole object. The
                    // target keeps its ID, source file, mail settings and destinations, and only
                    // the schedule values, including the last-export date, are taken over.
                    jobToChanche.Active = jobCopySettings.Active;
                    jobToChanche.DatumLastExport = jobCopySettings.DatumLastExport;
                    jobToChanche.DatumNextExportAfter = jobCopySettings.DatumNextExportAfter;
                    jobToChanche.Häufigkeit_EinmaligUhrzeit = jobCopySettings.Häufigkeit_EinmaligUhrzeit;
                    jobToChanche.Alle_x_Minuten = jobCopySettings.Alle_x_Minuten;
                    jobToChanche.Alle_x_Stunden = jobCopySettings.Alle_x_Stunden;

                    jobToChanche.Day_IsDay = jobCopySettings.Day_IsDay;
                    jobToChanche.Day_DateTime = jobCopySettings.Day_DateTime;

                    jobToChanche.EveryMinute_DateTime = jobCopySettings.EveryMinute_DateTime;
                    jobToChanche.EveryMinute_Every_x_Minute = jobCopySettings.EveryMinute_Every_x_Minute;
                    jobToChanche.EveryMinute_IsEveryMinute = jobCopySettings.EveryMinute_IsEveryMinute;

                    jobToChanche.Hourly_DateTime = jobCopySettings.Hourly_DateTime;
                    jobToChanche.Hourly_Every_x_Hour = jobCopySettings.Hourly_Every_x_Hour;
                    jobToChanche.Hourly_IsHourly = jobCopySettings.Hourly_IsHourly;

                    jobToChanche.Daily_IsDaily = jobCopySettings.Daily_IsDaily;
                    jobToChanche.Daily_Every_x_Day = jobCopySettings.Daily_Every_x_Day;
                    jobToChanche.Daily_Time = jobCopySettings.Daily_Time;
                    jobToChanche.Daily_Weekday_Monday = jobCopySettings.Daily_Weekday_Monday;
                    jobToChanche.Daily_Weekday_Tuesday = jobCopySettings.Daily_Weekday_Tuesday;
                    jobToChanche.Daily_Weekday_Wednesday = jobCopySettings.Daily_Weekday_Wednesday;
                    jobToChanche.Daily_Weekday_Thursday = jobCopySettings.Daily_Weekday_Thursday;
                    jobToChanche.Daily_Weekday_Friday = jobCopySettings.Daily_Weekday_Friday;
                    jobToChanche.Daily_Weekday_Saturday = jobCopySettings.Daily_Weekday_Saturday;
                    jobToChanche.Daily_Weekday_Sunday = jobCopySettings.Daily_Weekday_Sunday;

                    jobToChanche.Weekly_IsWeekly = jobCopySettings.Weekly_IsWeekly;
                    jobToChanche.Weekly_Every_x_Week = jobCopySettings.Weekly_Every_x_Week;
                    jobToChanche.Weekly_Weekday_Monday = jobCopySettings.Weekly_Weekday_Monday;
                    jobToChanche.Weekly_Weekday_Tuesday = jobCopySettings.Weekly_Weekday_Tuesday;
                    jobToChanche.Weekly_Weekday_Wednesday = jobCopySettings.Weekly_Weekday_Wednesday;
                    jobToChanche.Weekly_Weekday_Thursday = jobCopySettings.Weekly_Weekday_Thursday;
                    jobToChanche.Weekly_Weekday_Friday = jobCopySettings.Weekly_Weekday_Friday;
                    jobToChanche.Weekly_Weekday_Saturday = jobCopySettings.Weekly_Weekday_Saturday;
                    jobToChanche.Weekly_Weekday_Sunday = jobCopySettings.Weekly_Weekday_Sunday;
                    jobToChanche.Weekly_Time = jobCopySettings.Weekly_Time;

                    jobToChanche.Monthly_IsMonthly = jobCopySettings.Monthly_IsMonthly;
                    jobToChanche.Monthly_Every_x_DayOfMonth = jobCopySettings.Monthly_Every_x_DayOfMonth;
                    jobToChanche.Monthly_Month_Jan = jobCopySettings.Monthly_Month_Jan;
                    jobToChanche.Monthly_Month_Feb = jobCopySettings.Monthly_Month_Feb;
                    jobToChanche.Monthly_Month_Mar = jobCopySettings.Monthly_Month_Mar;
                    jobToChanche.Monthly_Month_Apr = jobCopySettings.Monthly_Month_Apr;
                    jobToChanche.Monthly_Month_May = jobCopySettings.Monthly_Month_May;
                    jobToChanche.Monthly_Month_Jun = jobCopySettings.Monthly_Month_Jun;
                    jobToChanche.Monthly_Month_Jul = jobCopySettings.Monthly_Month_Jul;
                    jobToChanche.Monthly_Month_Aug = jobCopySettings.Monthly_Month_Aug;
                    jobToChanche.Monthly_Month_Sep = jobCopySettings.Monthly_Month_Sep;
                    jobToChanche.Monthly_Month_Oct = jobCopySettings.Monthly_Month_Oct;
                    jobToChanche.Monthly_Month_Nov = jobCopySettings.Monthly_Month_Nov;
                    jobToChanche.Monthly_Month_Dec = jobCopySettings.Monthly_Month_Dec;
                    jobToChanche.Monthly_Time = jobCopySettings.Monthly_Time;
                    jobToChanche.Monthly_IsLastDayOfMonth = jobCopySettings.Monthly_IsLastDayOfMonth;
                }
                SaveChanges(db);
            }
            Update();
        }

        /// <summary>
        /// Die Einstellungen abspeichern
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MailEinfügen(object sender, EventArgs e)
        {
            // Only the six mail fields are copied. The schedule and the destinations of each
            // target stay unchanged.
            if (ultraGrid1.ActiveRow == null) { return; }
            using (BLL.BusinessLayer db = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
            {
                foreach (UltraGridRow ugr in ultraGrid1.Selected.Rows)
                {
                    int currentID = ((JobViewModel)ugr.ListObject).ID;
                    Model.Models.Job jobToChanche = db.GetJobByID(currentID);

                    jobToChanche.MailBcc = jobCopySettings.MailBcc;
                    jobToChanche.MailCc = jobCopySettings.MailCc;
                    jobToChanche.MailFrom = jobCopySettings.MailFrom;
                    jobToChanche.MailSubject = jobCopySettings.MailSubject;
                    jobToChanche.MailTextHml = jobCopySettings.MailTextHml;
                    jobToChanche.MailTo = jobCopySettings.MailTo;
                }
                SaveChanges(db);

            }
            Update();
        }

        /// <summary>
        /// Die Einstellungen abspeichern
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DestinationsEinfügen(object sender, EventArgs e)
        {
            // Each selected job first loses all of its destinations and then receives fresh copies
            // of the template's destinations.
            if (ultraGrid1.ActiveRow == null) { return; }

            using (BLL.BusinessLayer db = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
            {
                foreach (UltraGridRow ugr in ultraGrid1.Selected.Rows)
                {
                    int currentID = ((JobViewModel)ugr.ListObject).ID;
                    Model.Models.Job jobToChanche = db.GetJobByID(currentID);

                    // The loop walks a ToList copy, because deleting a destination also removes it
                    // from jobToChanche.JobDestination.
                    foreach (ReportOrganizer.Model.Models.JobDestination itemToDelete in jobToChanche.JobDestination.ToList())
                    {
                        db.DeleteJobDestination(itemToDelete);
                    }


                    // A new JobDestination is created for each target job and each template
                    // destination. The same object is therefore never attached to two jobs.
                    // Example: 3 template destinations pasted onto 2 jobs create 6 new rows.
                    foreach (ReportOrganizer.Model.Models.JobDestination jobDestination in jobCopySettings.JobDestination)
                    {
                        // Only the scalar values listed below are taken over. The new destination
                        // gets its own key when it is saved.
                        Model.Models.JobDestination jdNeu = new Model.Models.JobDestination();

                        jdNeu.AddCurrentDateAfterFileName = jobDestination.AddCurrentDateAfterFileName;
                        jdNeu.AddParameterAfterFilename = jobDestination.AddParameterAfterFilename;
                        jdNeu.AddParameterAfterMailSubject = jobDestination.AddParameterAfterMailSubject;
                        jdNeu.AddJobIdAfterFilename = jobDestination.AddJobIdAfterFilename;
                        jdNeu.FormatCsv = jobDestination.FormatCsv;
                        jdNeu.FormatExcel = jobDestination.FormatExcel;
                        jdNeu.FormatExcelDataOnly = jobDestination.FormatExcelDataOnly;
                        jdNeu.FormatExcelWorkbook = jobDestination.FormatExcelWorkbook;
                        jdNeu.FormatHtml = jobDestination.FormatHtml;
                        jdNeu.FormatPdf = jobDestination.FormatPdf;
                        jdNeu.FormatRpt = jobDestination.FormatRpt;
                        jdNeu.FormatRtf = jobDestination.FormatRtf;
                        jdNeu.FormatTabSeparatedText = jobDestination.FormatTabSeparatedText;
                        jdNeu.FormatText = jobDestination.FormatText;
                        jdNeu.FormatWord = jobDestination.FormatWord;
                        jdNeu.FormatXml = jobDestination.FormatXml;
                        jdNeu.PrinterName = jobDestination.PrinterName;
                        jdNeu.SendMail = jobDestination.SendMail;
                        jdNeu.szFileName = jobDestination.szFileName;
                        jdNeu.szPath = jobDestination.szPath;

                        // Adding the object to the tracked job's collection is enough for
                        // SaveChanges to insert it linked to that job.
                        jobToChanche.JobDestination.Add(jdNeu);
                    }
                }
                // A single save covers both the deletions and the inserts for all selected jobs.
                SaveChanges(db);
            }

            Update();
        }

        #endregion





        #region page Setup -> 

        /// <summary>
        /// Den Quell-Rpt in Crystal Reports öffnen
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            // Only the active row is used here, even when several rows are selected.
            if (ultraGrid1.ActiveRow == null) { return; }
            using (BLL.BusinessLayer bll = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
            {

                // The path is checked inside the using, so the BusinessLayer is opened even when
                // the handler then returns without doing anything.
                if (AppState.ApplicationContext.Instance.GetSettings().CrystalReportsPath == null || AppState.ApplicationContext.Instance.GetSettings().CrystalReportsPath == "") { return; }
                Model.Models.Job j = bll.GetJobByID(((JobViewModel)ultraGrid1.ActiveRow.ListObject).ID);

                // The source file is wrapped in quotes, so a path containing spaces reaches the
                // program as a single argument.
                Process.Start(AppState.ApplicationContext.Instance.GetSettings().CrystalReportsPath, "\"" + j.SourceFile + "\"");
            }
        }

        /// <summary>
        /// Den Namen des Quell-Rpt in die Zwischenablage kopieren
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ultraButton4_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText rejects null or empty text, so this handler needs a job with a
            // non-empty SourceFile.
            if (ultraGrid1.ActiveRow == null) { return; }
            using (BLL.BusinessLayer bll = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
            {
                Model.Models.Job j = bll.GetJobByID(((JobViewModel)ultraGrid1.ActiveRow.ListObject).ID);


                System.Windows.Forms.Clipboard.SetText(j.SourceFile);
            }
        }

        #endregion





        #region Open Folder -> 

        /// <summary>
        /// Den Zielordner der ersten Destination im Explorer öffnen
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ultraButton5_Click(object sender, EventArgs e)
        {
            //http://www.codeproject.com/Articles/247329/CodeBlazer-Open-Explorer-with-Selected-Items-Windo
            //https://msdn.microsoft.com/en-us/library/hh127441.aspx

            if (ultraGrid1.ActiveRow == null) { return; }
            // Only the first destination's folder is opened, and only when the job has at least
            // one destination.
            using (BLL.BusinessLayer b = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
            {
                Job j = b.GetJobByID(((JobViewModel)ultraGrid1.ActiveRow.ListObject).ID);

                // The folder path is passed to explorer.exe as its argument.
                if (j.JobDestination.FirstOrDefault() != null)
                    Process.Start("explorer.exe", j.JobDestination.FirstOrDefault().szPath);
            }
        }

        #endregion





        #region Report Override -> 

        /// <summary>
        /// Für jeden ausgewählten Job den Report-Viewer mit Report Override öffnen
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ultraButton6_Click(object sender, EventArgs e)
        {
            // One viewer is opened for each selected row. Show(this) makes each viewer owned by
            // this form, without making it modal.
            if (ultraGrid1.ActiveRow == null) { return; }
            using (BLL.BusinessLayer b = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
            {
                foreach (UltraGridRow ugr in ultraGrid1.Selected.Rows)
                {
                    int _IDJob = ((JobViewModel)ugr.ListObject).ID;
                    Model.Models.Job j = b.GetJobByID(_IDJob);
                    frmReportViewer newFrmReportViewer = new frmReportViewer();

                    // The viewer is shown before ShowReportOverrideAll is called, so the override
                    // report loads into a visible window.
                    newFrmReportViewer.Show(this);
                    newFrmReportViewer.ShowReportOverrideAll(j.ID);
                }
            }
        }

        /// <summary>
        /// Den nächsten Export der ausgewählten Jobs auf jetzt setzen
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ultraButton7_Click(object sender, EventArgs e)
        {
            // All selected jobs get the same export time, five seconds from now, and one
            // SaveChanges writes them.
            if (ultraGrid1.ActiveRow == null) { return; }
            using (BLL.BusinessLayer b = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString))
            {
                foreach (UltraGridRow ugr in ultraGrid1.Selected.Rows)
                {
                    int _IDJob = ((JobViewModel)ugr.ListObject).ID;
                    Model.Models.Job j = b.GetJobByID(_IDJob);

                    // The value is written to DatumNextExportAfter only. Active and the other
                    // schedule fields are left as they are.
                    j.DatumNextExportAfter = DateTime.Now.AddSeconds(5);
                }
                SaveChanges(b); // SaveChanges braucht ein BLL als Parameter
            }
            Update();
        }

        #endregion





        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ultraButton9_Click(object sender, EventArgs e)
        {



        }

        #endregion





        /// <summary>
        /// Update is started first and returns immediately, so the grid styling below is applied
        /// while the job data is still loading.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmJob_Load(object sender, EventArgs e)
        {
            Update();
            // The search control is bound to the grid here, with a looked-up column key as its
            // main column.
            ucSuche1.fSet(ultraGrid1, ResourceStrings.ResourceStrings.LookupString(7010));
            ucSuche1.fSelectSucheTextFeld();

            // Each group's key has to match the keys created in InitializeComponent. The cell
            // colours are set for each column of the group.
            foreach (UltraGridColumn column in ultraGrid1.DisplayLayout.Bands[0].Groups["Basisdaten"].Columns)
            {
                column.CellAppearance.BackColor = Color.FromArgb(239, 249, 232);
            }
            foreach (UltraGridColumn column in ultraGrid1.DisplayLayout.Bands[0].Groups["Diverses"].Columns)
            {
                column.CellAppearance.BackColor = Color.FromArgb(245, 255, 254);
            }
            foreach (UltraGridColumn column in ultraGrid1.DisplayLayout.Bands[0].Groups["IO"].Columns)
            {
                column.CellAppearance.BackColor = Color.FromArgb(255, 245, 254);
            }
            // This group is hidden in the designer, but its columns are still styled here, with
            // bold text added.
            foreach (UltraGridColumn column in ultraGrid1.DisplayLayout.Bands[0].Groups[ResourceStrings.ResourceStrings.LookupString(15916)].Columns)
            {
                column.CellAppearance.BackColor = Color.FromArgb(239, 249, 232);
                column.CellAppearance.FontData.Bold = DefaultableBoolean.True;
            }

            // Setting Width, MinWidth and MaxWidth to the same value fixes the column at 110
            // pixels, so neither the user nor the auto-resize can change it.
            ultraGrid1.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(15936)].Width = 110;
            ultraGrid1.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(15936)].MinWidth = 110;
            ultraGrid1.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(15936)].MaxWidth = 110;
            ultraGrid1.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(15952)].Width = 75;
            ultraGrid1.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(15952)].MinWidth = 75;
            ultraGrid1.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(15952)].MaxWidth = 75;
            // Two columns share one looked-up format string, and a third column gets a different
            // one.
            ultraGrid1.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(15984)].Format = ResourceStrings.ResourceStrings.LookupString(15996);
            ultraGrid1.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(16038)].Format = ResourceStrings.ResourceStrings.LookupString(15996);
            ultraGrid1.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(16050)].Format = ResourceStrings.ResourceStrings.LookupString(16088);
            ultraGrid1.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(15984)].Width = 115;
            ultraGrid1.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(15984)].MinWidth = 115;
            ultraGrid1.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(15984)].MaxWidth = 115;
            ultraGrid1.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(16038)].Width = 115;
            ultraGrid1.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(16038)].MinWidth = 115;
            ultraGrid1.DisplayLayout.Bands[0].Columns[ResourceStrings.ResourceStrings.LookupString(16038)].MaxWidth = 115;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The edit handler ignores its arguments, so it can be called with null for both.
            ultraButtonModify_Click(null, null);
        }

        #region codemurmel -> 

        /// <summary>
        /// Den Job auf den Printer schicken
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsmiExportNowToPrinter_Click(object sender, EventArgs e)
        {
            // The menu item for this handler starts hidden in the designer, and nothing shown here
            // makes it visible.
            List<JobViewModel> jobs = new List<JobViewModel>();
            foreach (UltraGridRow ugr in ultraGrid1.Selected.Rows)
            {
                var job = (JobViewModel)ugr.ListObject;
                jobs.Add(job);
            }

            // Each job uses its own manager, and all jobs run synchronously on the UI thread. The
            // form does not respond until every job has been sent.
            foreach (var job in jobs)
            {
                using (ReportOrganizerManager rom = new ReportOrganizerManager())
                {
                    rom.JobExportToPrinter(job.ID, "");
                }
            }
        }

        /// <summary>
        /// Den Job auf den Printer schicken (mit Jobmaster)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsmiExportNowToPrinterJobmaster_Click(object sender, EventArgs e)
        {
            // Only the active row is printed, even when several rows are selected.
            var gridrow = ultraGrid1.ActiveRow;
            if (gridrow == null) { return; }

            JobViewModel vm = (JobViewModel)gridrow.ListObject;

            // The connection string is read from einstellungen here, while the other handlers read
            // it from the application settings.
            using (BLL.BusinessLayer b = new BLL.BusinessLayer(einstellungen.ConnectionString))
            {
                Job j = b.GetJobByID(vm.ID);

                using (CrystalDecisions.CrystalReports.Engine.ReportDocument rd = new CrystalDecisions.CrystalReports.Engine.ReportDocument()) //funktioniert
                {
                    // The report file is taken from the grid's view model, while logon data and
                    // parameters come from the job loaded from the database.
                    rd.Load(vm.SourceFile);

                    using (ReportOrganizerManager rom = new ReportOrganizerManager())
                    {
                        // The logon data and parameters are applied before Refresh, so the refresh
                        // runs against the overridden values.
                        rom.AnmeldeinformationenÜberschreiben(j, rd);
                        rom.ParameterÜberschreiben(j, rd);
                    }

                    rd.Refresh();


                    // The bursting export runs while the document is still open. The using block
                    // disposes it after ExportAll returns.
                    ReportBursting rb = new ReportBursting(rd, vm.SourceFile, "");

                    rb.ExportAll();
                }



            }
        }
        #endregion



        /// <summary>
        /// Jobmaster -> Eine Job, der gerade übergeben wurde, holen die Parameter, 
        /// damit man weiss, welche Parameter bereits übergeben werden
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsmiAskForParameterValues_Click(object sender, EventArgs e)
        {
            // Works on the active row only.
            var gridrow = ultraGrid1.ActiveRow;
            if (gridrow == null) { return; }


            // JobMaster loads its own job by ID. Its calls follow a fixed order: parameters, then
            // loading the document, then the logon and parameter overrides, which act on the
            // loaded document.
            JobMaster jm = new JobMaster(((JobViewModel)gridrow.ListObject).ID);
            jm.GetTop5Parameters(); // gibt die ersten 5 Parameter zurück
            jm.LoadDocument(); //lädt ein .rtp Dokument
            jm.AnmeldeinformationenÜberschreiben(); // überschreibt die Login-Daten
            jm.ParameterÜberschreiben(); // überschreibt die Parameter

            // Only this step differs from tsmiCreateHTMLBody_Click. Both handlers dispose the
            // JobMaster when they are done.
            jm.BurstingVorbereiten();

            jm.Dispose();

        }


        /// <summary>
        /// /// Jobmaster -> Eine Job, der gerade übergeben wurde, mit JobMaster und der Eigenschaft HTML-Body erstellen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsmiCreateHTMLBody_Click(object sender, EventArgs e)
        {
            var gridrow = ultraGrid1.ActiveRow;
            if (gridrow == null) { return; }


            // Runs the same four opening steps as tsmiAskForParameterValues_Click and then handles
            // every destination one by one.
            JobMaster jm = new JobMaster(((JobViewModel)gridrow.ListObject).ID);
            jm.GetTop5Parameters(); // gibt die ersten 5 Parameter zurück
            jm.LoadDocument(); //lädt ein .rtp Dokument
            jm.AnmeldeinformationenÜberschreiben(); // überschreibt die Login-Daten
            jm.ParameterÜberschreiben(); // überschreibt die Parameter
            jm.JedeEinzelneDestinationAbarbeiten_MitHtmlBody(); // jede Destination wird einzeln abgearbeitet (auch die Option mit dem HTML-Body)

            jm.Dispose();
        }

        /// <summary>
        /// den Job-Export jedes Job einzeln ausführen. 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ultraButtonForeach_Click(object sender, EventArgs e)
        {
            // Die Threading muss erfolgen, da ansosnsten bei einem aufruf von Update sich das Programm aufgehängt...

            List<JobViewModel> jobs = new List<JobViewModel>();
            // Takes the same path as the export button: the selected view models are collected on
            // the UI thread and passed to executeJobs on a new thread.
            foreach (UltraGridRow ugr in ultraGrid1.Selected.Rows)
            {
                var job = (JobViewModel)ugr.ListObject;
                jobs.Add(job);
            }

            Thread threadExport = new Thread(() => executeJobs(jobs));  // ich glaub mit der aktuelle forum-version entstehen keine deadlocks mehr
            threadExport.Start();
        }







        /// <summary>
        /// den Job-Export jedes Job einzeln in einem eigenen Task ausführen. 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ultraButtonForeach_Click_Copy(object sender, EventArgs e)
        {
            // iGes ends up equal to the number of selected rows and is captured by every task for
            // its status text. Example: with 3 selected rows, iGes is 3.
            int iGes = 0;
            List<JobViewModel> jobs = new List<JobViewModel>();
            foreach (UltraGridRow ugr in ultraGrid1.Selected.Rows)
            {
                var job = (JobViewModel)ugr.ListObject;
                jobs.Add(job);

                iGes = jobs.Count();

            }

            // Each iteration has its own job variable, so every task captures a different job.
            foreach (var job in jobs)
            {
                // Each job runs on its own thread-pool task with its own manager. The handler does
                // not wait, so several jobs can export at the same time and finish in any order.
                Task.Factory.StartNew(() =>
                {
                    using (ReportOrganizerManager rom = new ReportOrganizerManager())
                    {
                        // The task's ID is read here on the worker thread; inside Invoke, on the
                        // UI thread, there is none. The status list is bound to the main window,
                        // so every entry is added on the UI thread.
                        int? taskId = Task.CurrentId;
                        try
                        {
                            // The start entry is added before the export begins. Invoke blocks
                            // this task until the UI thread has added the entry.
                            this.Invoke(new MethodInvoker(delegate
                            {
                                BindingSource bsStatus = AppState.ApplicationContext.Instance.GetSettings().mainForm.bsStatus;
                                bsStatus.Add(new StatusViewModel()
                                {
                                    Datum = DateTime.Now,
                                    Value = "Task ID: " + taskId + ResourceStrings.ResourceStrings.LookupString(65452) + job.ID + ResourceStrings.ResourceStrings.LookupString(65466) + iGes + ResourceStrings.ResourceStrings.LookupString(65496)
                                });
                            }));
                            // This variant also sets the delivered state and the next date, unlike
                            // ExportJob in executeJobs.
                            rom.Delivery_ExportJob_SetJobDelivered_SetJobNext(job.ID);
                        }
                        catch (Exception ex)
                        {
                            // The error entry carries the exception message. The finally block
                            // still adds an "ok" entry, so a failed job shows an error entry
                            // followed by an ok entry.
                            MethodInvoker delEx = () =>
                            {
                                BindingSource bsStatus = AppState.ApplicationContext.Instance.GetSettings().mainForm.bsStatus;
                                bsStatus.Add(new StatusViewModel()
                                {
                                    Datum = DateTime.Now,
                                    Value = "Task ID: " + taskId + ResourceStrings.ResourceStrings.LookupString(65452) + job.ID + ResourceStrings.ResourceStrings.LookupString(65510) + ex.Message
                                });
                            };
                            this.Invoke(delEx);
                        }
                        finally
                        {
                            // This runs after every job, whether it succeeded or failed, and is
                            // marshalled to the UI thread like the other entries.
                            MethodInvoker delFrmMainUpdateGridContent = () =>
                            {
                                BindingSource bsStatus = AppState.ApplicationContext.Instance.GetSettings().mainForm.bsStatus;
                                bsStatus.Add(new StatusViewModel()
                                {
                                    Datum = DateTime.Now,
                                    Value = "Task ID: " + taskId + ResourceStrings.ResourceStrings.LookupString(65452) + job.ID + " ok"
                                });

                                // The main window is notified here, on the UI thread, after each
                                // task.
                                AppState.ApplicationContext.Instance.GetSettings().mainForm.NotifyWindows();
                            };
                            this.Invoke(delFrmMainUpdateGridContent);
                        }
                    }
                });
            }
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataChart(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The components container owns the timers, the binding source, the context menu and the
        /// Excel exporter. Disposing it stops both timers and releases these objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the grid band with its columns and six groups. The keys "Basisdaten", "Diverses"
        /// and "IO" and the looked-up keys set here are the same keys that Toggle and frmJob_Load
        /// use for lookups. The timers start here, refresh on at 1000 ms and random off at 1 ms,
        /// and the paste and Crystal Reports items start disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand(ResourceStrings.ResourceStrings.LookupString(16178), -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(6594), -1, null, 9686766, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(7010), -1, null, 9686766, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active", -1, null, 9686766, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Next", -1, null, 9686766, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(15984), -1, null, 9686767, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(16038), -1, null, 9686767, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(15936), -1, null, 9686767, 5, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(16206), -1, null, 9686768, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(16214), -1, null, 9686768, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(16222), -1, null, 9686768, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(16230), -1, null, 9686768, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(16238), -1, null, 9686768, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(7048), -1, null, 9686767, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(16050), -1, null, 9686767, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(16246), -1, null, 9686769, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(16256), -1, null, 9686769, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(16264), -1, null, 9686769, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(16272), -1, null, 9686769, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(16282), -1, null, 9686769, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(16300), -1, null, 9686766, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Basisdaten", -1, null, 9686767, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(16318), -1, null, 9686770, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(15952), -1, null, 9686767, 6, 0);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup(ResourceStrings.ResourceStrings.LookupString(6442), 9686766);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Basisdaten", 9686767);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Diverses", 9686768);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup4 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("IO", 9686769);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup5 = new Infragistics.Win.UltraWinGrid.UltraGridGroup(ResourceStrings.ResourceStrings.LookupString(16318), 9686770);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup6 = new Infragistics.Win.UltraWinGrid.UltraGridGroup(ResourceStrings.ResourceStrings.LookupString(15916), 9686771);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCopySettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPasteSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPasteSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPasteMail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPasteDestinations = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiOpenInCrystalReports = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsiSetDateNextAfterToCurrentDateToExportNow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsiReportOverride = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExportEachJob = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExportEachJobAsTask = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCopySourceFileName = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReserved = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiToggleRandomRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExportNowToPrinter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExportNowToPrinterJobmaster = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsiAskForParameterValues = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsiCreateHTMLBody = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDataChart = new System.Windows.Forms.ToolStripMenuItem();
            this.timerRefreshNextDate = new System.Windows.Forms.Timer(this.components);
            this.timerRandomNextIn = new System.Windows.Forms.Timer(this.components);
            this.chbxActiveJob = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelShow = new Infragistics.Win.Misc.UltraLabel();
            this.chbxBasisdaten = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chbxDiverses = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkBoxIO = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.bindingSourceJobs = new System.Windows.Forms.BindingSource(this.components);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraButtonExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonExport = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCopy = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonDelete = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonModify = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonAdd = new Infragistics.Win.Misc.UltraButton();
            this.ucSuche1 = new ucSuche();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbxActiveJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxBasisdaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxDiverses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceJobs)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAdd,
            this.tsmiModify,
            this.tsmiCopy,
            this.tsmiDelete,
            this.toolStripSeparator1,
            this.tsmiExportExcel,
            this.toolStripSeparator2,
            this.tsmiCopySettings,
            this.tsmiPasteSettings,
            this.toolStripSeparator3,
            this.tsmiOpenInCrystalReports,
            this.cmsiSetDateNextAfterToCurrentDateToExportNow,
            this.toolStripSeparator4,
            this.cmsiReportOverride,
            this.tsmiExportEachJob,
            this.tsmiExportEachJobAsTask,
            this.tsmiCopySourceFileName,
            this.tsmiOpenFolder,
            this.tsmiReserved,
            this.tsmiToggleRandomRefresh,
            this.tsmiExportNowToPrinter,
            this.tsmiExportNowToPrinterJobmaster,
            this.cmsiAskForParameterValues,
            this.cmsiCreateHTMLBody,
            this.tsmiDataChart});
            this.contextMenuStrip1.Name = ResourceStrings.ResourceStrings.LookupString(2872);
            this.contextMenuStrip1.Size = new System.Drawing.Size(254, 490);
            // 
            // tsmiAdd
            // 
            this.tsmiAdd.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenAdd;
            this.tsmiAdd.Name = ResourceStrings.ResourceStrings.LookupString(16344);
            this.tsmiAdd.Size = new System.Drawing.Size(253, 22);
            this.tsmiAdd.Text = ResourceStrings.ResourceStrings.LookupString(16388);
            this.tsmiAdd.Click += new System.EventHandler(this.ultraButtonAdd_Click);
            // 
            // tsmiModify
            // 
            this.tsmiModify.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            this.tsmiModify.Name = ResourceStrings.ResourceStrings.LookupString(7136);
            this.tsmiModify.Size = new System.Drawing.Size(253, 22);
            this.tsmiModify.Text = ResourceStrings.ResourceStrings.LookupString(7186);
            this.tsmiModify.Click += new System.EventHandler(this.ultraButtonModify_Click);
            // 
            // tsmiCopy
            // 
            this.tsmiCopy.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenCopy;
            this.tsmiCopy.Name = ResourceStrings.ResourceStrings.LookupString(16406);
            this.tsmiCopy.Size = new System.Drawing.Size(253, 22);
            this.tsmiCopy.Text = ResourceStrings.ResourceStrings.LookupString(16452);
            this.tsmiCopy.Click += new System.EventHandler(this.ultraButtonCopy_Click);
            // 
            // tsmiDelete
            // 
            this.tsmiDelete.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Delete;
            this.tsmiDelete.Name = ResourceStrings.ResourceStrings.LookupString(16472);
            this.tsmiDelete.Size = new System.Drawing.Size(253, 22);
            this.tsmiDelete.Text = ResourceStrings.ResourceStrings.LookupString(16522);
            this.tsmiDelete.Click += new System.EventHandler(this.ultraButtonDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = ResourceStrings.ResourceStrings.LookupString(16546);
            this.toolStripSeparator1.Size = new System.Drawing.Size(250, 6);
            // 
            // tsmiExportExcel
            // 
            this.tsmiExportExcel.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Excelicon16;
            this.tsmiExportExcel.Name = ResourceStrings.ResourceStrings.LookupString(16586);
            this.tsmiExportExcel.Size = new System.Drawing.Size(253, 22);
            this.tsmiExportExcel.Text = ResourceStrings.ResourceStrings.LookupString(16650);
            this.tsmiExportExcel.Click += new System.EventHandler(this.ultraButtonExportExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = ResourceStrings.ResourceStrings.LookupString(16694);
            this.toolStripSeparator2.Size = new System.Drawing.Size(250, 6);
            // 
            // tsmiCopySettings
            // 
            this.tsmiCopySettings.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            this.tsmiCopySettings.Name = ResourceStrings.ResourceStrings.LookupString(16736);
            this.tsmiCopySettings.Size = new System.Drawing.Size(253, 22);
            this.tsmiCopySettings.Text = ResourceStrings.ResourceStrings.LookupString(16798);
            this.tsmiCopySettings.Click += new System.EventHandler(this.EinstellungKopieren);
            // 
            // tsmiPasteSettings
            // 
            this.tsmiPasteSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPasteSchedule,
            this.tsmiPasteMail,
            this.tsmiPasteDestinations});
            this.tsmiPasteSettings.Enabled = false;
            this.tsmiPasteSettings.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            this.tsmiPasteSettings.Name = ResourceStrings.ResourceStrings.LookupString(16836);
            this.tsmiPasteSettings.Size = new System.Drawing.Size(253, 22);
            this.tsmiPasteSettings.Text = ResourceStrings.ResourceStrings.LookupString(16902);
            // 
            // tsmiPasteSchedule
            // 
            this.tsmiPasteSchedule.Name = ResourceStrings.ResourceStrings.LookupString(16944);
            this.tsmiPasteSchedule.Size = new System.Drawing.Size(209, 22);
            this.tsmiPasteSchedule.Text = ResourceStrings.ResourceStrings.LookupString(17040);
            this.tsmiPasteSchedule.Click += new System.EventHandler(this.ZeitplanEinfügen);
            // 
            // tsmiPasteMail
            // 
            this.tsmiPasteMail.Name = ResourceStrings.ResourceStrings.LookupString(17092);
            this.tsmiPasteMail.Size = new System.Drawing.Size(209, 22);
            this.tsmiPasteMail.Text = ResourceStrings.ResourceStrings.LookupString(17166);
            this.tsmiPasteMail.Click += new System.EventHandler(this.MailEinfügen);
            // 
            // tsmiPasteDestinations
            // 
            this.tsmiPasteDestinations.Name = ResourceStrings.ResourceStrings.LookupString(17210);
            this.tsmiPasteDestinations.Size = new System.Drawing.Size(209, 22);
            this.tsmiPasteDestinations.Text = ResourceStrings.ResourceStrings.LookupString(17292);
            this.tsmiPasteDestinations.Click += new System.EventHandler(this.DestinationsEinfügen);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = ResourceStrings.ResourceStrings.LookupString(17350);
            this.toolStripSeparator3.Size = new System.Drawing.Size(250, 6);
            // 
            // tsmiOpenInCrystalReports
            // 
            this.tsmiOpenInCrystalReports.Enabled = false;
            this.tsmiOpenInCrystalReports.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            this.tsmiOpenInCrystalReports.Name = ResourceStrings.ResourceStrings.LookupString(17390);
            this.tsmiOpenInCrystalReports.Size = new System.Drawing.Size(253, 22);
            this.tsmiOpenInCrystalReports.Text = ResourceStrings.ResourceStrings.LookupString(17472);
            this.tsmiOpenInCrystalReports.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // cmsiSetDateNextAfterToCurrentDateToExportNow
            // 
            this.cmsiSetDateNextAfterToCurrentDateToExportNow.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            this.cmsiSetDateNextAfterToCurrentDateToExportNow.Name = ResourceStrings.ResourceStrings.LookupString(17544);
            this.cmsiSetDateNextAfterToCurrentDateToExportNow.Size = new System.Drawing.Size(253, 22);
            this.cmsiSetDateNextAfterToCurrentDateToExportNow.Text = ResourceStrings.ResourceStrings.LookupString(17612);
            this.cmsiSetDateNextAfterToCurrentDateToExportNow.Click += new System.EventHandler(this.ultraButton7_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = ResourceStrings.ResourceStrings.LookupString(17686);
            this.toolStripSeparator4.Size = new System.Drawing.Size(250, 6);
            // 
            // cmsiReportOverride
            // 
            this.cmsiReportOverride.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            this.cmsiReportOverride.Name = ResourceStrings.ResourceStrings.LookupString(17726);
            this.cmsiReportOverride.Size = new System.Drawing.Size(253, 22);
            this.cmsiReportOverride.Text = ResourceStrings.ResourceStrings.LookupString(17784);
            this.cmsiReportOverride.Click += new System.EventHandler(this.ultraButton6_Click);
            // 
            // tsmiExportEachJob
            // 
            this.tsmiExportEachJob.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Play_Green;
            this.tsmiExportEachJob.Name = ResourceStrings.ResourceStrings.LookupString(17810);
            this.tsmiExportEachJob.Size = new System.Drawing.Size(253, 22);
            this.tsmiExportEachJob.Text = ResourceStrings.ResourceStrings.LookupString(17862);
            this.tsmiExportEachJob.Click += new System.EventHandler(this.ultraButtonForeach_Click);
            // 
            // tsmiExportEachJobAsTask
            // 
            this.tsmiExportEachJobAsTask.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Stop_32x32;
            this.tsmiExportEachJobAsTask.Name = ResourceStrings.ResourceStrings.LookupString(17892);
            this.tsmiExportEachJobAsTask.Size = new System.Drawing.Size(253, 22);
            this.tsmiExportEachJobAsTask.Text = ResourceStrings.ResourceStrings.LookupString(17944);
            this.tsmiExportEachJobAsTask.Click += new System.EventHandler(this.ultraButtonForeach_Click_Copy);
            // 
            // tsmiCopySourceFileName
            // 
            this.tsmiCopySourceFileName.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Stop_32x32;
            this.tsmiCopySourceFileName.Name = ResourceStrings.ResourceStrings.LookupString(17962);
            this.tsmiCopySourceFileName.Size = new System.Drawing.Size(253, 22);
            this.tsmiCopySourceFileName.Text = ResourceStrings.ResourceStrings.LookupString(18046);
            this.tsmiCopySourceFileName.Click += new System.EventHandler(this.ultraButton4_Click);
            // 
            // tsmiOpenFolder
            // 
            this.tsmiOpenFolder.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Stop_32x32;
            this.tsmiOpenFolder.Name = ResourceStrings.ResourceStrings.LookupString(18108);
            this.tsmiOpenFolder.Size = new System.Drawing.Size(253, 22);
            this.tsmiOpenFolder.Text = ResourceStrings.ResourceStrings.LookupString(18174);
            this.tsmiOpenFolder.Click += new System.EventHandler(this.ultraButton5_Click);
            // 
            // tsmiReserved
            // 
            this.tsmiReserved.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Stop_32x32;
            this.tsmiReserved.Name = ResourceStrings.ResourceStrings.LookupString(18210);
            this.tsmiReserved.Size = new System.Drawing.Size(253, 22);
            this.tsmiReserved.Text = ResourceStrings.ResourceStrings.LookupString(18288);
            this.tsmiReserved.Click += new System.EventHandler(this.ultraButton9_Click);
            // 
            // tsmiToggleRandomRefresh
            // 
            this.tsmiToggleRandomRefresh.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Stop_32x32;
            this.tsmiToggleRandomRefresh.Name = ResourceStrings.ResourceStrings.LookupString(18330);
            this.tsmiToggleRandomRefresh.Size = new System.Drawing.Size(253, 22);
            this.tsmiToggleRandomRefresh.Text = ResourceStrings.ResourceStrings.LookupString(18400);
            this.tsmiToggleRandomRefresh.Click += new System.EventHandler(this.ToggleRandomRefresh);
            // 
            // tsmiExportNowToPrinter
            // 
            this.tsmiExportNowToPrinter.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Stop_32x32;
            this.tsmiExportNowToPrinter.Name = ResourceStrings.ResourceStrings.LookupString(18436);
            this.tsmiExportNowToPrinter.Size = new System.Drawing.Size(253, 22);
            this.tsmiExportNowToPrinter.Text = ResourceStrings.ResourceStrings.LookupString(18484);
            this.tsmiExportNowToPrinter.Visible = false;
            this.tsmiExportNowToPrinter.Click += new System.EventHandler(this.tsmiExportNowToPrinter_Click);
            // 
            // tsmiExportNowToPrinterJobmaster
            // 
            this.tsmiExportNowToPrinterJobmaster.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Stop_32x32;
            this.tsmiExportNowToPrinterJobmaster.Name = ResourceStrings.ResourceStrings.LookupString(18498);
            this.tsmiExportNowToPrinterJobmaster.Size = new System.Drawing.Size(253, 22);
            this.tsmiExportNowToPrinterJobmaster.Text = ResourceStrings.ResourceStrings.LookupString(18552);
            this.tsmiExportNowToPrinterJobmaster.Visible = false;
            this.tsmiExportNowToPrinterJobmaster.Click += new System.EventHandler(this.tsmiExportNowToPrinterJobmaster_Click);
            // 
            // cmsiAskForParameterValues
            // 
            this.cmsiAskForParameterValues.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Stop_32x32;
            this.cmsiAskForParameterValues.Name = ResourceStrings.ResourceStrings.LookupString(18572);
            this.cmsiAskForParameterValues.Size = new System.Drawing.Size(253, 22);
            this.cmsiAskForParameterValues.Text = ResourceStrings.ResourceStrings.LookupString(18628);
            this.cmsiAskForParameterValues.Visible = false;
            this.cmsiAskForParameterValues.Click += new System.EventHandler(this.tsmiAskForParameterValues_Click);
            // 
            // cmsiCreateHTMLBody
            // 
            this.cmsiCreateHTMLBody.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Stop_32x32;
            this.cmsiCreateHTMLBody.Name = ResourceStrings.ResourceStrings.LookupString(18668);
            this.cmsiCreateHTMLBody.Size = new System.Drawing.Size(253, 22);
            this.cmsiCreateHTMLBody.Text = ResourceStrings.ResourceStrings.LookupString(18726);
            this.cmsiCreateHTMLBody.Visible = false;
            this.cmsiCreateHTMLBody.Click += new System.EventHandler(this.tsmiCreateHTMLBody_Click);
            // 
            // tsmiDataChart
            // 
            this.tsmiDataChart.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Stop_32x32;
            this.tsmiDataChart.Name = ResourceStrings.ResourceStrings.LookupString(18752);
            this.tsmiDataChart.Size = new System.Drawing.Size(253, 22);
            this.tsmiDataChart.Text = ResourceStrings.ResourceStrings.LookupString(18808);
            this.tsmiDataChart.Click += new System.EventHandler(this.DataChart);
            // 
            // timerRefreshNextDate
            // 
            this.timerRefreshNextDate.Enabled = true;
            this.timerRefreshNextDate.Interval = 1000;
            this.timerRefreshNextDate.Tick += new System.EventHandler(this.CurrentIn);
            // 
            // timerRandomNextIn
            // 
            this.timerRandomNextIn.Interval = 1;
            this.timerRandomNextIn.Tick += new System.EventHandler(this.CurrentIn2);
            // 
            // chbxActiveJob
            // 
            this.chbxActiveJob.AutoSize = true;
            this.chbxActiveJob.Location = new System.Drawing.Point(746, 4);
            this.chbxActiveJob.Name = ResourceStrings.ResourceStrings.LookupString(18832);
            this.chbxActiveJob.Size = new System.Drawing.Size(78, 17);
            this.chbxActiveJob.TabIndex = 18;
            this.chbxActiveJob.Text = ResourceStrings.ResourceStrings.LookupString(18896);
            this.chbxActiveJob.CheckedChanged += new System.EventHandler(this.Toggle);
            // 
            // ultraLabelShow
            // 
            appearance1.FontData.BoldAsString = ResourceStrings.ResourceStrings.LookupString(14366);
            this.ultraLabelShow.Appearance = appearance1;
            this.ultraLabelShow.AutoSize = true;
            this.ultraLabelShow.Location = new System.Drawing.Point(687, 7);
            this.ultraLabelShow.Name = ResourceStrings.ResourceStrings.LookupString(2788);
            this.ultraLabelShow.Size = new System.Drawing.Size(37, 14);
            this.ultraLabelShow.TabIndex = 17;
            this.ultraLabelShow.Text = ResourceStrings.ResourceStrings.LookupString(18922);
            // 
            // chbxBasisdaten
            // 
            this.chbxBasisdaten.AutoSize = true;
            this.chbxBasisdaten.Checked = true;
            this.chbxBasisdaten.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxBasisdaten.Location = new System.Drawing.Point(746, 21);
            this.chbxBasisdaten.Name = ResourceStrings.ResourceStrings.LookupString(18936);
            this.chbxBasisdaten.Size = new System.Drawing.Size(68, 17);
            this.chbxBasisdaten.TabIndex = 14;
            this.chbxBasisdaten.Text = "Basisdaten";
            this.chbxBasisdaten.CheckedChanged += new System.EventHandler(this.Toggle);
            // 
            // chbxDiverses
            // 
            this.chbxDiverses.AutoSize = true;
            this.chbxDiverses.Checked = true;
            this.chbxDiverses.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxDiverses.Location = new System.Drawing.Point(746, 38);
            this.chbxDiverses.Name = ResourceStrings.ResourceStrings.LookupString(18996);
            this.chbxDiverses.Size = new System.Drawing.Size(74, 17);
            this.chbxDiverses.TabIndex = 15;
            this.chbxDiverses.Text = "Diverses";
            this.chbxDiverses.CheckedChanged += new System.EventHandler(this.Toggle);
            // 
            // checkBoxIO
            // 
            this.checkBoxIO.AutoSize = true;
            this.checkBoxIO.Checked = true;
            this.checkBoxIO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIO.Location = new System.Drawing.Point(746, 55);
            this.checkBoxIO.Name = ResourceStrings.ResourceStrings.LookupString(19058);
            this.checkBoxIO.Size = new System.Drawing.Size(42, 17);
            this.checkBoxIO.TabIndex = 16;
            this.checkBoxIO.Text = "IO";
            this.checkBoxIO.CheckedChanged += new System.EventHandler(this.Toggle);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGrid1.DataSource = this.bindingSourceJobs;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn14.Header.Caption = ResourceStrings.ResourceStrings.LookupString(19110);
            ultraGridColumn14.Width = 72;
            ultraGridColumn15.Header.Caption = ResourceStrings.ResourceStrings.LookupString(19122);
            ultraGridColumn16.Header.Caption = ResourceStrings.ResourceStrings.LookupString(19134);
            ultraGridColumn23.Header.Caption = ResourceStrings.ResourceStrings.LookupString(19142);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            ultraGridGroup1.Header.VisiblePosition = 1;
            ultraGridGroup1.Key = ResourceStrings.ResourceStrings.LookupString(6442);
            ultraGridGroup1.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup2.Header.VisiblePosition = 3;
            ultraGridGroup2.Key = "Basisdaten";
            ultraGridGroup2.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup3.Header.VisiblePosition = 4;
            ultraGridGroup3.Key = "Diverses";
            ultraGridGroup3.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup4.Header.VisiblePosition = 5;
            ultraGridGroup4.Key = "IO";
            ultraGridGroup4.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup5.Header.VisiblePosition = 2;
            ultraGridGroup5.Key = ResourceStrings.ResourceStrings.LookupString(16318);
            ultraGridGroup6.Header.VisiblePosition = 0;
            ultraGridGroup6.Hidden = true;
            ultraGridGroup6.Key = ResourceStrings.ResourceStrings.LookupString(15916);
            ultraGridBand1.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup1,
            ultraGridGroup2,
            ultraGridGroup3,
            ultraGridGroup4,
            ultraGridGroup5,
            ultraGridGroup6});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = ResourceStrings.ResourceStrings.LookupString(694);
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font(ResourceStrings.ResourceStrings.LookupString(338), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 75);
            this.ultraGrid1.Name = ResourceStrings.ResourceStrings.LookupString(19158);
            this.ultraGrid1.Size = new System.Drawing.Size(1179, 559);
            this.ultraGrid1.TabIndex = 11;
            this.ultraGrid1.Text = ResourceStrings.ResourceStrings.LookupString(7112);
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            // 
            // bindingSourceJobs
            // 
            this.bindingSourceJobs.DataSource = typeof(ReportOrganizer.Model.ViewModels.JobViewModel);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonExportExcel);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonExport);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonCopy);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonDelete);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonModify);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonAdd);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 634);
            this.ultraPanel1.Name = ResourceStrings.ResourceStrings.LookupString(3446);
            this.ultraPanel1.Size = new System.Drawing.Size(1179, 43);
            this.ultraPanel1.TabIndex = 12;
            // 
            // ultraButtonExportExcel
            // 
            appearance14.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Excelicon16;
            this.ultraButtonExportExcel.Appearance = appearance14;
            this.ultraButtonExportExcel.Location = new System.Drawing.Point(417, 6);
            this.ultraButtonExportExcel.Name = ResourceStrings.ResourceStrings.LookupString(19186);
            this.ultraButtonExportExcel.Size = new System.Drawing.Size(144, 30);
            this.ultraButtonExportExcel.TabIndex = 14;
            this.ultraButtonExportExcel.Text = ResourceStrings.ResourceStrings.LookupString(16650);
            this.ultraButtonExportExcel.Click += new System.EventHandler(this.ultraButtonExportExcel_Click);
            // 
            // ultraButtonExport
            // 
            appearance15.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenPlay;
            this.ultraButtonExport.Appearance = appearance15;
            this.ultraButtonExport.Location = new System.Drawing.Point(336, 6);
            this.ultraButtonExport.Name = ResourceStrings.ResourceStrings.LookupString(19234);
            this.ultraButtonExport.Size = new System.Drawing.Size(75, 30);
            this.ultraButtonExport.TabIndex = 13;
            this.ultraButtonExport.Text = ResourceStrings.ResourceStrings.LookupString(19272);
            this.ultraButtonExport.Click += new System.EventHandler(this.ultraButtonExport_Click);
            // 
            // ultraButtonCopy
            // 
            appearance16.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenCopy;
            this.ultraButtonCopy.Appearance = appearance16;
            this.ultraButtonCopy.Location = new System.Drawing.Point(255, 6);
            this.ultraButtonCopy.Name = ResourceStrings.ResourceStrings.LookupString(19290);
            this.ultraButtonCopy.Size = new System.Drawing.Size(75, 30);
            this.ultraButtonCopy.TabIndex = 12;
            this.ultraButtonCopy.Text = ResourceStrings.ResourceStrings.LookupString(19324);
            this.ultraButtonCopy.Click += new System.EventHandler(this.ultraButtonCopy_Click);
            // 
            // ultraButtonDelete
            // 
            appearance17.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Delete;
            this.ultraButtonDelete.Appearance = appearance17;
            this.ultraButtonDelete.Location = new System.Drawing.Point(174, 6);
            this.ultraButtonDelete.Name = ResourceStrings.ResourceStrings.LookupString(19338);
            this.ultraButtonDelete.Size = new System.Drawing.Size(75, 30);
            this.ultraButtonDelete.TabIndex = 11;
            this.ultraButtonDelete.Text = ResourceStrings.ResourceStrings.LookupString(19376);
            this.ultraButtonDelete.Click += new System.EventHandler(this.ultraButtonDelete_Click);
            // 
            // ultraButtonModify
            // 
            appearance18.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            this.ultraButtonModify.Appearance = appearance18;
            this.ultraButtonModify.Location = new System.Drawing.Point(93, 6);
            this.ultraButtonModify.Name = ResourceStrings.ResourceStrings.LookupString(6906);
            this.ultraButtonModify.Size = new System.Drawing.Size(75, 30);
            this.ultraButtonModify.TabIndex = 10;
            this.ultraButtonModify.Text = ResourceStrings.ResourceStrings.LookupString(6944);
            this.ultraButtonModify.Click += new System.EventHandler(this.ultraButtonModify_Click);
            // 
            // ultraButtonAdd
            // 
            appearance19.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenAdd;
            this.ultraButtonAdd.Appearance = appearance19;
            this.ultraButtonAdd.Location = new System.Drawing.Point(12, 6);
            this.ultraButtonAdd.Name = ResourceStrings.ResourceStrings.LookupString(19394);
            this.ultraButtonAdd.Size = new System.Drawing.Size(75, 30);
            this.ultraButtonAdd.TabIndex = 9;
            this.ultraButtonAdd.Text = ResourceStrings.ResourceStrings.LookupString(19426);
            this.ultraButtonAdd.Click += new System.EventHandler(this.ultraButtonAdd_Click);
            // 
            // ucSuche1
            // 
            this.ucSuche1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucSuche1.Grid = null;
            this.ucSuche1.HauptSpalte = null;
            this.ucSuche1.Location = new System.Drawing.Point(0, 0);
            this.ucSuche1.Margin = new System.Windows.Forms.Padding(4);
            this.ucSuche1.Name = ResourceStrings.ResourceStrings.LookupString(6886);
            this.ucSuche1.ShowButtons = true;
            this.ucSuche1.ShowIcon = true;
            this.ucSuche1.ShowLabels = true;
            this.ucSuche1.Size = new System.Drawing.Size(1179, 75);
            this.ucSuche1.TabIndex = 13;
            // 
            // frmJob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 677);
            this.Controls.Add(this.chbxActiveJob);
            this.Controls.Add(this.ultraLabelShow);
            this.Controls.Add(this.chbxBasisdaten);
            this.Controls.Add(this.chbxDiverses);
            this.Controls.Add(this.checkBoxIO);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ucSuche1);
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = ResourceStrings.ResourceStrings.LookupString(19438);
            this.Text = ResourceStrings.ResourceStrings.LookupString(6442);
            this.Load += new System.EventHandler(this.frmJob_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chbxActiveJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxBasisdaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxDiverses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceJobs)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Holds the components that Dispose releases together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ucSuche ucSuche1;
        private System.Windows.Forms.BindingSource bindingSourceJobs;
        /// <summary>
        /// Drives CurrentIn once per second.
        /// </summary>
        private System.Windows.Forms.Timer timerRefreshNextDate;
        private System.Windows.Forms.Timer timerRandomNextIn;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chbxActiveJob;
        private Infragistics.Win.Misc.UltraLabel ultraLabelShow;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chbxBasisdaten;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chbxDiverses;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxIO;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiModify;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenInCrystalReports;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopySourceFileName;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenFolder;
        private System.Windows.Forms.ToolStripMenuItem cmsiSetDateNextAfterToCurrentDateToExportNow;
        private System.Windows.Forms.ToolStripMenuItem tsmiReserved;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopySettings;
        /// <summary>
        /// Disabled until EinstellungKopieren has taken a template. Its three sub-items run the
        /// paste handlers.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmiPasteSettings;
        private System.Windows.Forms.ToolStripMenuItem tsmiPasteSchedule;
        private System.Windows.Forms.ToolStripMenuItem tsmiPasteMail;
        private System.Windows.Forms.ToolStripMenuItem cmsiReportOverride;
        private System.Windows.Forms.ToolStripMenuItem tsmiExportEachJobAsTask;
        private System.Windows.Forms.ToolStripMenuItem tsmiToggleRandomRefresh;
        private Infragistics.Win.Misc.UltraButton ultraButtonCopy;
        private Infragistics.Win.Misc.UltraButton ultraButtonDelete;
        private Infragistics.Win.Misc.UltraButton ultraButtonModify;
        private Infragistics.Win.Misc.UltraButton ultraButtonAdd;
        private Infragistics.Win.Misc.UltraButton ultraButtonExport;
        private System.Windows.Forms.ToolStripMenuItem tsmiExportNowToPrinter;
        private System.Windows.Forms.ToolStripMenuItem tsmiPasteDestinations;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tsmiExportNowToPrinterJobmaster;
        private System.Windows.Forms.ToolStripMenuItem cmsiAskForParameterValues;
        private System.Windows.Forms.ToolStripMenuItem cmsiCreateHTMLBody;
        private System.Windows.Forms.ToolStripMenuItem tsmiExportEachJob;
        private System.Windows.Forms.ToolStripMenuItem tsmiDataChart;
        private Infragistics.Win.Misc.UltraButton ultraButtonExportExcel;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiExportExcel;
    }
}
