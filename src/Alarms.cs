using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using Modbus.Device;
using DeraggerSoftware.UserControls;

namespace DeraggerSoftware
{
    public partial class Alarms : UserControl
    {
        private delegate void AddDGVColumnDelegate(DataGridView dgv, DataGridViewColumn dgvColumn);
        private delegate void ClearDGVDelegate(DataGridView dgv, bool bClearRows, bool bClearCols);
        private delegate void SetDGVDataSourceDelegate(DataGridView dgv, object objDataSource);

        private Panel _panel;
        RunWorkerCompletedEventHandler completionHandler; // to handle the event when R/W has completed

        private DeraggerError lastError;

        ushort NumberToRequest { get; set; }

        ReadErrorCodes DeraggerEvents { get; set; } // this is used to dump out the data from the string DGV

        public Alarms(Panel panel)
        {
           
            InitializeComponent();


            // we need to get a handle to the parent control's panel
            _panel = panel;

            // we need to create and maintain the event handler for background worker completion
            // background worker could be running and doing comms for an already built Dragger Window
            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);

            // adding the handler to the background worker
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;

            // initialising the error to a max unlikely value so not accidental match
            lastError = new DeraggerError(0xFFFF,string.Empty, DateTime.MinValue);
               
            NumberToRequest = 10;
            numTBNumToRead.Text = NumberToRequest.ToString();

          

            // Off so that only the two columns built below appear, bound by DataPropertyName.
            dgvErrorLog.AutoGenerateColumns = false;
            // Overrides the AllCells mode set in InitializeComponent, which runs first.
            dgvErrorLog.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; // so that the columns adjust to size of.dgv and we can scroll vertically

            // datagridview is used to display the error list, will start off with just two columns, timestamp and error

            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();

            col.DataPropertyName = "TimeStamp";
            col.ReadOnly = true;
            col.HeaderText = "TimeStamp";
            col.MinimumWidth = 10;
            // Two-digit day, full month name, four-digit year and 24-hour time.
            col.DefaultCellStyle.Format = "dd MMMM yyyy HH:mm:ss";
            this.AddDGVColumn(dgvErrorLog, col);

            col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "Text";
            col.ReadOnly = true;
            col.HeaderText = "Text";
            col.MinimumWidth = 10;
            this.AddDGVColumn(dgvErrorLog, col);
        }

        private void Alarms_Load(object sender, EventArgs e)
        {
            ReadErrorCodes errorCodes = new ReadErrorCodes(NumberToRequest);

            SessionData.AddCommsRequest(errorCodes, false, 1);

            // Cleared so Save to CSV writes nothing until a read reply has been handled.
            DeraggerEvents = null;
        }

        private void UpdateErrorDGV(ReadErrorCodes errorCodes)
        {
            try
            {
                // Kept so Save to CSV can write exactly what the grid shows.
                DeraggerEvents = errorCodes;

                // Reverse works in place on the list the device returned, and DeraggerEvents
                // points at that same list, so the grid and the CSV export both show it in
                // reversed order.
                errorCodes.ErrorList.Reverse();

                this.SetDGVDataSource(dgvErrorLog, errorCodes.ErrorList);
              
            }
            catch (System.Exception)
            {
               
            }

        }

        private void ClearDGV(DataGridView dgv, bool bClearRows, bool bClearCols)
        {
            try
            {
                // Completions may arrive off the UI thread, so the call re-enters itself through
                // Invoke, which blocks the caller until the UI thread has run it.
                if (dgv.InvokeRequired)
                {
                    ClearDGVDelegate del = new ClearDGVDelegate(this.ClearDGV);
                    this.Invoke(del, new object[] { dgv, bClearRows, bClearCols });

                }
                else
                {
                    dgv.SuspendLayout();

                    if (bClearRows) { dgv.Rows.Clear(); }
                    if (bClearCols) { dgv.Columns.Clear(); }

                    dgv.ResumeLayout();
                }

            }
            catch (System.Exception Ex)
            {
                // making sure any controller exceptions will be caught
                System.Diagnostics.Debug.WriteLine(Ex.Message);
            }
        }

        // to be used to handle cross-thread exceptions
        private void SetDGVDataSource(DataGridView dgv, object objDataSource)
        {
            try
            {
                if (dgv.InvokeRequired)
                {
                    SetDGVDataSourceDelegate del = new SetDGVDataSourceDelegate(this.SetDGVDataSource);
                    this.Invoke(del, new object[] { dgv, objDataSource });

                }
                else
                {
                    dgv.SuspendLayout();

                    dgv.DataSource = objDataSource;

                    dgv.ResumeLayout();

                }

            }
            catch (System.Exception Ex)
            {
                // making sure any controller exceptions will be caught
                System.Diagnostics.Debug.WriteLine(Ex.Message);
            }
        }

        private void AddDGVColumn(DataGridView dgv, DataGridViewColumn dgvColumn)
        {
            try
            {
                if (dgv.InvokeRequired)
                {
                    AddDGVColumnDelegate del = new AddDGVColumnDelegate(this.AddDGVColumn);
                    this.Invoke(del, new object[] { dgv, dgvColumn });

                }
                else
                {
                    dgv.Columns.Add(dgvColumn);
                }
            }
            catch (System.Exception Ex)
            {
                // making sure any controller exceptions will be caught
                System.Diagnostics.Debug.WriteLine(Ex.Message);
            }
        }

        private void Alarms_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent == null)
            {
                // Taking the control off its parent disposes it, so a removed instance cannot be
                // shown again.
                this.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // the handler is removed from the background worker so that it no longer references this control
            if (completionHandler != null) // if it's not null we need to destroy it otherwise the background worker will continue to reference the old method
            {
                // Without this the session-wide worker keeps calling into a disposed control.
                // Setting the field to null makes a second Dispose call skip the unsubscribe.
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
                completionHandler = null; // and nullify it
            }
            base.Dispose(disposing);
        }

        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Cancelled or failed runs are ignored, so the grid keeps the previous list.
                if (!e.Cancelled && e.Error == null)
                {
                    // The comms worker is shared by the whole session, so this handler sees every
                    // completed request and must pick out only ReadErrorCodes results. A Result of
                    // any other type makes this cast throw, and the catch below drops it.
                    DeraggerCommsRequest request = (DeraggerCommsRequest)e.Result;

                    if (request is ReadErrorCodes)
                    {
                        ReadErrorCodes errorCodes = (ReadErrorCodes)request;

                        this.UpdateErrorDGV(errorCodes);
                    }


                }

            }
            catch (Exception)
            {
                // making sure any controller exceptions will be caught
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            ushort uiNum = 0;

            try
            {
                // Parse throws on empty text, non-digits or values over 65535, and the catch falls
                // back to 10. Zero parses and is sent as is.
                uiNum = ushort.Parse(numTBNumToRead.Text);
            }
            catch (System.Exception)
            {
                this.numTBNumToRead.Text = "10"; // if previous contents couldn't be parsed then use 10 as default
                uiNum = 10;
            }

            NumberToRequest = uiNum;

            ReadErrorCodes errorCodes = new ReadErrorCodes(NumberToRequest);

            SessionData.AddCommsRequest(errorCodes, false, 1);
        }

        private void buttonSaveCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfDialog = new SaveFileDialog();

            string sFilter = "CSV files(*.CSV)|*.CSV";

            try
            {
                sfDialog.OverwritePrompt = true;
                sfDialog.Filter = sFilter;
                sfDialog.DefaultExt = "CSV"; // if user doesn't add extension to file name then we'll need to add our own
                sfDialog.Title = "Select a CSV file";

                // Cancel gives a null path, so nothing is written.
                string strFilePath = sfDialog.ShowDialog() == DialogResult.OK ? sfDialog.FileName : null;

                if (strFilePath != null && DeraggerEvents != null)
                {

                    // Overwrites an existing file; OverwritePrompt has already asked the user.
                    using (StreamWriter file = new StreamWriter(strFilePath))
                    {

                        string header = string.Format("{0},{1}", "Date", "Event");

                        file.WriteLine(header);
                        file.Flush();

                        foreach (DeraggerError deraggerError in DeraggerEvents.ErrorList)
                        {
                            // TimeStamp uses the current culture's default text, not the grid's
                            // format.
                            string stringLine = string.Format("{0},{1}", deraggerError.TimeStamp, deraggerError.Text);

                            file.WriteLine(stringLine);
                            // Flushing each line means rows written before an error stay in the
                            // file.
                            file.Flush();
                        }
                    }


                }

            }
            catch (System.Exception Ex)
            {
                System.Diagnostics.Debug.WriteLine(Ex.Message);
                MessageBox.Show(Ex.Message, "Save to CSV", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
