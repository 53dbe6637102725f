#region Using Directives

using DeraggerSoftware.Classes;
using DeraggerSoftware.Serial.SerialProtocol;
using DeraggerSoftware.Settings;
using DeraggerSoftware.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

#endregion Using Directives

namespace DeraggerSoftware.FirmwareUtilities
{
    //A należy pamiętać, że [delegát] jest typem wskaźnikowym, wskazującym na metodę
    /// <summary>
    /// Firmware Upload form used to update the Deragger firmware.
    /// </summary>
    public partial class Upload : Form
    {
        //A [global::System.ComponentModel.BackgroundWorker()] Represents an operation that is run on a separate thread.
        private BackgroundWorker DeraggerConnectBGW;

        #region Private Properties

        // User ID used when decoding the bootloader program.
        private UInt16 UserID { get; set; }

        // Password used when decoding the bootloader program.
        private UInt16 Password { get; set; }

        // Flag tells the thread it has to shut down.
        private Boolean ThreadCancelled { get; set; }

        // Used to update the main form with the results of the firmware upload.
        private UploadCompletionInfo UploadCompletion { get; set; }

        #endregion Private Properties

        #region Public Properties

        /// <summary>
        /// Static, so every Upload instance shares it; SetButtonsEnabled reads it to choose which
        /// buttons are enabled. The constructor that takes a port does not set it, so that form
        /// starts with whatever value the last instance left.
        /// </summary>
        public static State CurrentState { get; set; }

        #endregion Public Properties

        #region Private Properties

        private Boolean PortsAvailable { get; set; }

        /// <summary>
        /// Null until Connect is clicked, unless a port was passed to the constructor.
        /// FirmwareUpload_FormClosing closes and disposes it in both cases, so a passed-in port
        /// belongs to this form afterwards.
        /// </summary>
        private SerialPort BootLoaderPort { get; set; }

        //A [class System.IO.BinaryReader]
        private BinaryReader FirmwareFileReader { get; set; }

        //A [class System.IO.BinaryReader]
        private BinaryReader BootLoaderFileReader { get; set; }

        /// <summary>
        /// Created in Upload_Load with the FirmwareUploadBGW_DoWork handlers; buttonCancel_Click
        /// and UploadFirmware need it to be non-null.
        /// </summary>
        private BackgroundWorker FirmwareUploadBGW { get; set; }

        //A [class System.Object]
        //Supports all classes in the .NET Framework class hierarchy and provides low-level services to derived classes.
        private object ThreadLock { get; set; }

        /// <summary>
        /// Restored from settings in Upload_Load and replaced by SelectFirmwareFile. The file is
        /// opened by this name when the device sends its start request, not when the file is
        /// chosen.
        /// </summary>
        private string FirmwareFileName { get; set; }

        #endregion Private Properties

        private byte slaveId = 1;

        /// <summary>
        /// States of the firmware upload, used to decide which buttons are enabled.
        /// </summary>
        public enum State
        {
            Start = 0,
            SelectFile = 1,
            ReadyToGo = 2,
            Uploading = 3,
            /// <summary>
            /// SetButtonsEnabled has no branch for Complete, so setting it leaves the buttons as
            /// they are.
            /// </summary>
            Complete = 4
        }

        //A [method System.IO.Ports.SerialPort()]
        //Initializes a new instance of the SerialPort class using the specified port name,
        //baud rate, parity bit, data bits, and stop bit.
        /// <summary>
        /// Constructor which takes a serial port as an argument.
        /// This form may have been opened because the uploader program
        /// failed to contact the Deragger firmware or because the user
        /// has updated the firmware using the updater provided, in which
        /// case they would want to update the device from within this
        /// program.
        /// </summary>
        public Upload(SerialPort _bootloaderPort)
        {
            //A [method System.Windows.Forms.Form.InitializeComponent()] 
            //Initializes design-time support for the specified component.
            InitializeComponent();
            //A [property System.Windows.Forms.Control.Enabled]
            //Gets or sets a value indicating whether the control can respond to user interaction.
            buttonConnect.Enabled = false;

            //A [method System.Windows.Forms.ListControl.Enabled]
            //Gets or sets a value indicating whether the control can respond to user interaction.
            comboBoxPort.Enabled = false;

            //A [Class System.IO.Ports.SerialPort]
            BootLoaderPort = _bootloaderPort;

            //A [property Windows.Forms.Form.ControlBox]
            //Gets or sets a value indicating whether a control box is displayed in the caption bar of the form.
            this.ControlBox = false;
        }

        /// <summary>
        /// Throws when the PC has no serial ports, so the caller must be ready to catch during
        /// construction. The port itself is opened later, by buttonConnect_Click.
        /// </summary>
        public Upload()
        {
            //A [method System.Windows.Forms.Form.InitializeComponent()] 
            //Initializes design-time support for the specified component.
            InitializeComponent();

            //Load the communication ports found on this PC
            if (!LoadComPortCombo())
            {
                //A [class System.Exception]
                Exception ex = new Exception("No communication ports detected.");
                throw ex;
            }

            //A [Class System.IO.Ports.SerialPort]
            BootLoaderPort = null;

            //A [property Windows.Forms.Form.ControlBox]
            //Gets or sets a value indicating whether a control box is displayed in the caption bar of the form.
            this.ControlBox = false;

            // Being static, this also resets the state seen by any other Upload instance.
            CurrentState = State.Start;
            SetButtonsEnabled();
        }

        /// <summary>
        /// On loading the form, set up the background worker used for the upload
        /// and the last firmware file used.
        /// </summary>
        //Occurs before a form is displayed for the first time.
        private void Upload_Load(object sender, EventArgs e)
        {
            // The worker is created first, so Cancel and Upload have an object to use even if
            // reading the saved settings throws. Everything after the failing statement is
            // skipped, and the exception is swallowed.
            try
            {
                //A [class System.ComponentModel.BackgroundWorker]
                //Represents an operation that is run on a separate thread.
                //Initializes a new instance of the BackgroundWorker class.
                FirmwareUploadBGW = new BackgroundWorker();

                //Gets or sets a value indicating whether the BackgroundWorker can report progress updates.
                FirmwareUploadBGW.WorkerReportsProgress = true;

                //Occurs when ReportProgress(Int32) is called.
                FirmwareUploadBGW.ProgressChanged += new ProgressChangedEventHandler(FirmwareUploadBGW_ProgressChanged);

                //Gets or sets a value indicating whether the BackgroundWorker supports asynchronous cancellation.
                FirmwareUploadBGW.WorkerSupportsCancellation = true;

                //Occurs when RunWorkerAsync(Object) is called.
                FirmwareUploadBGW.DoWork += new DoWorkEventHandler(FirmwareUploadBGW_DoWork);

                //Occurs when the background operation has completed, has been canceled, or has raised an exception.
                FirmwareUploadBGW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(FirmwareUploadBGW_RunWorkerCompleted);

                // Both readers start out null. FirmwareFileReader is opened by the worker on a
                // start request and closed in RunWorkerCompleted.
                FirmwareFileReader = null;
                BootLoaderFileReader = null;

                //Get the last file used from settings
                Bootloader settings = new Bootloader();
                if (settings.LastFileUsed.Length > 0)
                {
                    // The name is restored, but maskedTextBoxFirmwareFile still reads "No File
                    // Selected". In the SelectFile state, Upload therefore stays disabled until a
                    // file is picked again.
                    FirmwareFileName = settings.LastFileUsed;
                }
                else
                {
                    FirmwareFileName = String.Empty;
                }

                ThreadCancelled = false;
                // Used by the thread-based worker; it stays null if the settings read above
                // throws.
                UploadCompletion = new UploadCompletionInfo();
            }
            catch(Exception er)
            {
            }
        }

        //A [delegat SetProgressBarDelegate (--(int value))]
        //Reprezentował hermetyzując metoda, która ustawia pasek postępu ProgressBar wartości.
        //A [class System.Windows.Forms.ProgressBar]
        //Przedstawia Windows paska postępu.
        private delegate void SetProgressBarDelegate(ProgressBar pb, int value);
        
        //A [class System.Windows.Forms.ProgressBar]
        //Przedstawia Windows paska postępu.
        private void SetProgressBar(ProgressBar pb, int value)
        {
            // Invoke runs this method again on the thread that owns the form and blocks the worker
            // until it has run, so updates keep their order with the transfer. Exceptions,
            // including a value outside the bar's range, are swallowed.
            try
            {
                //A [Windows.Forms.Control.InvokeRequired]
                //Wyznacza, jeśli wywołujący muszą wywołać metodę w wątku, który tworzy dojście do systemu
                //std for a control’s underlying window.
                if (pb.InvokeRequired)
                {
                    //tworzy instancję delegat SetProgressBarDelegate jest metodą setProgressBar(ProgressBar pb, int value) 
                    SetProgressBarDelegate setProgressBarDelegate = new SetProgressBarDelegate(SetProgressBar);

                    //używam Invoke, gdy delegat SetProgressBarDelegate, gdzie pb, value są parametrami
                    Invoke(setProgressBarDelegate, new object[] { pb, value } );
                }
                else
                {
                    //A [property System.Windows.Forms.ProgressBar.Value int]
                    pb.Value = value;
                }
            }
            catch (Exception er)
            {
            }
        }

        private delegate void SetMaskedTBDelegate(MaskedTextBox mtb, string text);

        private void SetMaskedTB(MaskedTextBox mtb, string text)
        {
            try
            {
                //A [property System.Windows.Forms.Control.InvokeRequired]
                if (mtb.InvokeRequired)
                {
                    SetMaskedTBDelegate setMaskedTBDelegate = new SetMaskedTBDelegate(SetMaskedTB);

                    //A [method System.Windows.Forms.Control.Invoke(Delegate, object[])]
                    this.Invoke(setMaskedTBDelegate, new object[] { mtb, text });
                }
                else
                {
                    //A [property System.Windows.Forms.TextBoxBase.Text]
                    mtb.Text = text;
                }
            }
            catch (Exception er)
            {
            }
        }

        private delegate void SetControlEnabledDelegate(Control control, bool enabled);

        /// <summary>
        /// SetButtonsEnabled is called from the worker threads, so each button change is marshalled
        /// here to the UI thread.
        /// </summary>
        private void SetControlEnabled(Control control, bool enabled)
        {
            try
            {
                //A [property System.Windows.Forms.Control.InvokeRequired]
                if (control.InvokeRequired)
                {
                    SetControlEnabledDelegate setControlEnabledDelegate = new SetControlEnabledDelegate(SetControlEnabled);

                    //A [method System.Windows.Forms.Control.Invoke(Delegate, object[])]
                    this.Invoke(setControlEnabledDelegate, new object[] { control, enabled });
                }
                else
                {
                    //A [method System.Windows.Forms.Control.Enabled]
                    control.Enabled = enabled;
                }
            }
            catch (Exception er)
            {
            }
        }

        private delegate void UpdateListBoxDelegate(ListBox lb, string sText);

        private void UpdateListBox(ListBox lb , string sText)
        {
            try
            {
                //A [property System.Windows.Forms.Control.InvokeRequired]
                if (lb.InvokeRequired)
                {
                    UpdateListBoxDelegate updateListBoxDelegate = new UpdateListBoxDelegate(UpdateListBox);
                    //A [method System.Windows.Forms.Control.Invoke(Delegate, object[])]
                    this.Invoke(updateListBoxDelegate, new object[] { lb, sText });
                }
                else
                {
                    // Index 0 keeps the newest line at the top.
                    listBox1.Items.Insert(0, sText);
                }
            }
            catch (Exception er)
            {
            }
        }

        /// <summary>
        /// Creates a list of the available COM ports on this PC.
        /// </summary>
        private bool LoadComPortCombo()
        {
            //If there is no application settings then 
            //we shouldn't even be in this project.
            //Therefore no exception is required.
            try
            {
                //Get the available COM ports
                //A [method System.IO.Ports.SerialPort.GetPortNames()]
                //Gets an array of serial port names for the current computer.
                string[] ports = SerialPort.GetPortNames();


                //A [class System.IEnumerable<string>]

                //A [method string Enumerable.Count<string> (IEnumerable<string> source)]
                //Returns the number of elements in a sequence.
                //Gets the number of elements contained in the System.Collections.Generic.IEnumerable<T>.
                if (ports.Count() < 1)
                {
                    PortsAvailable = false;

                    //No COM ports detected.
                    return false;
                }

                PortsAvailable = true;

                //Populate the combo box using the returned array.
                //A [class System.Windows.Forms.ListControl]
                //property comboBoxPort.DataSource, IEnumerable is a list object
                comboBoxPort.DataSource = ports;

                // The saved port name comes from ConnectToPC settings. FindString matches by
                // prefix, so a saved COM1 selects the first listed name starting with it, which
                // could be COM10.
                ConnectToPC connect = new ConnectToPC();
                string portName = connect.Port;

                //A [class System.Windows.Forms.ComboBox]
                //FindString(String), Finds the first item in the combo box that starts with the specified string.
                int index = comboBoxPort.FindString(portName);
                // No match gives -1 and a match at index 0 gives 0; both end up on the first port.
                if(index > 0)
                {
                    comboBoxPort.SelectedIndex = index;
                }
                else
                {
                    comboBoxPort.SelectedIndex = 0;
                }
            }
            catch(Exception er)
            {
            }

            // Any exception is swallowed and true returned, so the constructor throws only when
            // GetPortNames finds no ports.
            return true;
        }

        private void FirmwareUploadBGW_DoWork(object sender, DoWorkEventArgs e)
        {
            // Handle the message back. This can be Firmware write OK in which case the file is closed or increment the
            // index in the firmware file where the next bytes are to be pulled from.

            UploadCompletionInfo completion = new UploadCompletionInfo();

            //A [class System.ComponentModel.BackgroundWorker]
            BackgroundWorker worker = sender as BackgroundWorker;

            //Set the ID in the from
            SetMaskedTB(maskedTextBoxFirmwareID, String.Empty);

            //Set the progress bar to 0
            SetProgressBar(progressBar1, 0);

            //A [class System.ComponentModel.DoWorkEventArgs]
            e.Result = false;

            // Every exit that is not a cancel must leave an UploadCompletionInfo in e.Result,
            // because RunWorkerCompleted casts it to that type; e.Result starts as the Boolean
            // false.
            try
            {
                ProtocolStack pStack = new ProtocolStack(BootLoaderPort);

                //This dictates if the attempt to open communications with the bootloader succeeded.
                Boolean connectResult = false;

                // The outer loop runs until the user cancels or an outcome is stored in e.Result,
                // either by a finish flag with code 0 or by a file, size or decode error. Only the
                // empty-poll limit clears connectResult and sends the next pass back to the
                // handshake.
                do
                {
                    //Check for incoming messages. Look for a response to the request for Bootloader Mode.
                    //Check if there is an incoming message.          

                    UpdateListBox(listBox1, "Trying to establish connection");

                    while (!connectResult)
                    {
                        //Check if bootlaoder mode has been invoked by sending a message & checking for a response
                        BootLoaderPort.ReadTimeout = 5;

                        ProtocolRawTxMessage txMessage = new ProtocolRawTxMessage((byte)RxTx_Type.DERAGGER_FIRMWARE_BOOTLOADER_PROGRAM_ID_REQUEST, 0);
                        pStack.SendMessage(txMessage);

                        // The pause lets a reply arrive before Poll runs. Each attempt therefore
                        // takes at least 50 ms, about 20 requests a second while no bootloader
                        // answers.
                        Thread.Sleep(50);
                       
                        pStack.Poll(2);

                        ProtocolRawRxMessage rxMessage = pStack.GetReceivedMessage();

                        // Only a reply of the ID type with exactly nine arguments counts; any
                        // other message leads to the request being sent again on the next pass.
                        if (rxMessage.GetNumberOfArguments > 0
                            && rxMessage.GetType == (byte)RxTx_Type.DERAGGER_FIRMWARE_BOOTLOADER_PROGRAM_ID_REPLY
                            && rxMessage.GetNumberOfArguments == 9)
                        {
                            bool argumentReadError = false;

                            string idStringCollect = String.Empty;

                            foreach (var item in rxMessage.Raw_RX_Argument_Array)
                            {
                                //Setup string to hold idString bytes
                                string idString = String.Empty;

                                //Extract the device ID string
                                byte[] argument = item.GetArgument();
                                // One argument without data rejects the whole reply, and the
                                // worker ends with "Error in received message" instead of asking
                                // again.
                                if (argument == null)
                                {
                                    argumentReadError = true;
                                    break;
                                }

                                //Put the command response into a string
                                foreach (var item2 in argument)
                                {
                                    // Each argument byte becomes two uppercase hex digits, and the
                                    // arguments are joined in order with no separator. For
                                    // example, arguments {0x01, 0x2F} and {0xA0} give "012FA0".
                                    idString = String.Concat(idString, item2.ToString("X2"));
                                }

                                idStringCollect += idString;
                            }

                            if(argumentReadError == false)
                            {
                                //This means we received data from the bootloader program, therefore it must be present.
                                connectResult = true;
                                try
                                {
                                    //Test it is valid and display it.
                                    SetMaskedTB(maskedTextBoxFirmwareID, idStringCollect);
                                }
                                catch (Exception er)
                                {
                                }
                            }
                            else
                            {
                                SetMaskedTB(maskedTextBoxFirmwareID, "ID:Error in received message");
                                completion.CompletionMessage = "Error in received message";
                                completion.Success = false;
                                e.Result = completion;
                                break;
                            }
                        }
                        
                        // Cancellation is seen only here, once per request, so a cancel takes
                        // effect after the current pause and poll.
                        if (worker.CancellationPending)
                        {
                            //Cancel the thread execution.
                            e.Cancel = true;
                            break;
                        }
                    }

                    //Check if we are stopping because we failed trying to connect.
                    if (!connectResult)
                    {
                        // Reached on a cancel or on a bad ID reply. Start leaves only Connect and
                        // Exit enabled. After a bad reply, e.Result holds the error; after a
                        // cancel, e.Cancel is true.
                        CurrentState = State.Start;
                        SetButtonsEnabled();
                        return;
                    }

                    //Talk to the remote bootloader
                    //Process any incoming messages to see if #1 the messages returned & #2 the messages received of type
                    //RECEIVE_FIRMWARE_REQUEST are handled

                    UpdateListBox(listBox1, "Connected");

                    BootLoaderPort.ReadTimeout = 5;

                    // Declared inside the outer loop, so it restarts at 0 on each pass. A received
                    // message does not reset it, so it counts all empty polls in the pass, not
                    // only consecutive ones.
                    int sendTryCount = 0;
                    //Offset of the last block requested, used to spot a repeated request.
                    int pReceiveTryCount = -1;

                    //Last block sent, kept so a repeated request can be answered again.
                    byte[] lastBlock = new byte[1000];
                    ProtocolRawTxMessage lastTxMessage = null;

                    List<string> timeStats = new List<string>();

                    DateTime start = System.DateTime.Now;

                    // The loop test assigns worker.CancellationPending to e.Cancel, so each pass
                    // both records a cancel request and ends the loop on it. A break skips the
                    // test and leaves e.Cancel at its value on entry, which is false.
                    do
                    {
                        Int32 received = pStack.Poll(20);
                        if (received > 0)
                        {
                            ProtocolRawRxMessage rxMessage = pStack.GetReceivedMessage();

                            // Messages that match none of the three type-and-argument-count tests
                            // are ignored, and polling goes on.
                            if (rxMessage.GetType == (byte)RxTx_Type.DERAGGER_FIRMWARE_UPLOAD_START_REQUEST
                                && rxMessage.GetNumberOfArguments == 0)
                            {
                                UInt32 id = 0;
                                UInt32 size = 0;
                                UpdateListBox(listBox1, "Query Message Received");

                                // With no file name, size 0 is reported and FirmwareFileReader is
                                // left as it is. That is null unless an earlier start request in
                                // this run opened it, so a later data request with a nonzero id
                                // ends in "Failed to open Firmware file."
                                if (FirmwareFileName.Length > 0)
                                {
                                    // The earlier reader on this file is closed before it is
                                    // opened again. A repeated start request therefore restarts
                                    // reading from the beginning.
                                    if (FirmwareFileReader != null)
                                    {
                                        //Close it first
                                        FirmwareFileReader.Close();
                                        FirmwareFileReader = null;
                                    }

                                    FirmwareFileReader = new BinaryReader(File.Open(FirmwareFileName, FileMode.Open, FileAccess.Read, FileShare.Read));
                                    size = (UInt32)FirmwareFileReader.BaseStream.Length;
                                }

                                // Two four-byte arguments: the id, always 0 here, then the file
                                // length, both in BitConverter's machine byte order. The (UInt32)
                                // cast keeps only the low 32 bits of a length of 4 GiB or more.
                                ProtocolRawTxMessage txMessage = new ProtocolRawTxMessage((byte)RxTx_Type.DERAGGER_FIRMWARE_UPLOAD_START_RESPONSE, 2);

                                //A [class System.BitConverter]
                                //Converts the specified value into an equivalent array of bytes.
                                byte[] idBytes = BitConverter.GetBytes(id);
                                byte[] sizeBytes = BitConverter.GetBytes(size);

                                txMessage.FeedArgument(idBytes, 4);
                                txMessage.FeedArgument(sizeBytes, 4);

                                pStack.SendMessage(txMessage);
                            }
                            else if (rxMessage.GetType == (byte)RxTx_Type.DERAGGER_FIRMWARE_UPLOAD_DATA_RESPONSE
                                && rxMessage.GetNumberOfArguments == 3)
                            {
                                // An id of 0 selects BootLoaderFileReader; any other value selects
                                // FirmwareFileReader.
                                Byte id = 0x00;
                                UInt32 offset = 0;
                                UInt32 size = 0;
                                Boolean retry = false;

                                //A [class typeof(System.Type)]
                                //A [class object]
                                object variable = 0;
                                Type type = typeof(Byte);

                                // The unboxing casts need Read to store a boxed value of exactly
                                // the requested type. variable is reset to 0 before each read so
                                // one argument's value is not carried into the next.
                                Boolean readArg = rxMessage.GetArgument(0).Read(ref variable, type);
                                id = (Byte)variable;

                                variable = 0;
                                type = typeof(UInt32);
                                Boolean offsetArg = rxMessage.GetArgument(1).Read(ref variable, type);
                                offset = (UInt32)variable;

                                variable = 0;
                                type = typeof(UInt32);
                                Boolean sizeArg = rxMessage.GetArgument(2).Read(ref variable, type);
                                size = (UInt32)variable;

                                //The same offset requested again means the last block has to be resent.
                                if (pReceiveTryCount == offset)
                                {
                                    UpdateListBox(listBox1, "Retrying for offset : " + offset.ToString());
                                    retry = true;
                                }

                                // Updated before the arguments are checked, so even a request that
                                // fails to decode becomes the previous offset for the next repeat
                                // test.
                                pReceiveTryCount = (int)offset;

                                // A request over 1000 bytes is treated like a decode failure. For
                                // example, a size of 1024 sets "Failed to decode ID, Offset & Size
                                // from Request." and leaves the transfer loop.
                                if (readArg && offsetArg && sizeArg && size <= lastBlock.Length)
                                {
                                    BinaryReader reader = null;

                                    //Get the associated file. When we write out the CRC this will enable 
                                    //the checking logic in the bootloader to load up the Deragger firmware
                                    //automatically.
                                    if (id == 0)
                                    {
                                        //Bootloader file write
                                        reader = BootLoaderFileReader;
                                    }
                                    else
                                    {
                                        //Firmware file write
                                        reader = FirmwareFileReader;
                                    }

                                    if (reader != null)
                                    {
                                        //We've got a valid file, get the block of data pointed to by the Bootloader request to send the next block.
                                        byte[] bootloader = new byte[1000];
                                        int count1 = 0;

                                        // The reader has already moved past this block, so a
                                        // resend must come from lastBlock; reading the file again
                                        // would return the next block instead.
                                        if (retry)
                                        {
                                            //Resend the last block
                                            Buffer.BlockCopy(lastBlock, 0, bootloader, 0, (int)size);
                                            count1 = (int)size;
                                        }
                                        else
                                        {
                                            // The reader is never positioned at offset, and blocks
                                            // come out in file order. This relies on the device
                                            // asking for consecutive blocks from the start of the
                                            // file; offset is used only for progress and repeat
                                            // detection.
                                            bootloader = reader.ReadBytes((int)size);
                                            count1 = bootloader.Count();
                                            Buffer.BlockCopy(bootloader, 0, lastBlock, 0, count1);
                                        }

                                        if (count1 != size)
                                        {
                                            continue;
                                        }

                                        // On a repeat request, the message built for the previous
                                        // block is sent again unchanged. A new message is built
                                        // for every fresh block.
                                        if (lastTxMessage == null || !retry)
                                        {
                                            lastTxMessage = new ProtocolRawTxMessage((byte)RxTx_Type.DERAGGER_FIRMWARE_UPLOAD_DATA_REQUEST, 1);
                                            lastTxMessage.FeedArgument(bootloader, (UInt16)size);
                                        }

                                        DateTime stop = System.DateTime.Now;
                                        TimeSpan interval = stop - start;
                                        // start is reset for every block sent, so interval is the
                                        // time since the previous block, or since the transfer
                                        // began.
                                        start = stop;

                                        pStack.ClearRxTxBuffers();
                                        pStack.SendMessage(lastTxMessage);
                                        UInt32 bytesSent = 0;
                                        UInt32 percentSent = 0;

                                        bytesSent = offset + (size);
                                        // UInt32 arithmetic that truncates. For example, offset
                                        // 4096 and size 512 in a 46080-byte file give 4608 × 100 /
                                        // 46080 = 10. The product wraps once offset + size passes
                                        // 42,949,672 bytes. An empty file makes the divisor zero,
                                        // which throws into the outer catch.
                                        percentSent = ((offset + size) * 100) / ((UInt32)reader.BaseStream.Length);

                                        string state = "Sending " + FirmwareFileName + ": " + bytesSent + " B, " + percentSent + "%   " + interval.TotalMilliseconds.ToString()+"mS";

                                        // The bar keeps its default range of 0 to 100, so a value
                                        // outside it is rejected and dropped by the catch in
                                        // SetProgressBar.
                                        SetProgressBar(progressBar1, (int)percentSent);
                                    }
                                    else
                                    {
                                        //No reader, file fail
                                        if (id == 0)
                                        {
                                            completion.CompletionMessage = "Failed to open Bootloader file.";
                                        }
                                        else
                                        {
                                            completion.CompletionMessage = "Failed to open Firmware file.";
                                        }

                                        completion.Success = false;
                                        e.Result = completion;
                                        break;
                                    }
                                }
                                else
                                {
                                    //General error
                                    completion.CompletionMessage = "Failed to decode ID, Offset & Size from Request.";
                                    completion.Success = false;
                                    e.Result = completion;
                                    break;
                                }
                            }
                            else if (rxMessage.GetType == (byte)RxTx_Type.DERAGGER_FIRMWARE_UPLOAD_FINISH_FLAG
                                && rxMessage.GetNumberOfArguments == 1)
                            {
                                object variable = 0;
                                DateTime stop = System.DateTime.Now;
                                TimeSpan interval = stop - start;
                                timeStats.Add(interval.TotalMilliseconds.ToString());

                                //A [class typeof(System.Type)]
                                Type type = typeof(UInt32);

                                rxMessage.GetArgument(0).Read(ref variable, type);
                                UInt32 done = (UInt32)variable;

                                // Only code 0 finishes the upload; any other value is ignored and
                                // polling goes on.
                                if (done == 0)
                                {
                                    completion.CompletionMessage = "Successfully uploaded firmware.";
                                    completion.Success = true;
                                    e.Result = completion;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            sendTryCount++;

                            // More than 100 empty polls, each followed by a 100 ms sleep, is about
                            // 10 s of sleeping plus the time spent in Poll before the pass ends.
                            if (sendTryCount > 100)
                            {
                                DateTime stop = System.DateTime.Now;
                                TimeSpan interval = stop - start;
                                timeStats.Add(interval.TotalMilliseconds.ToString());

                                // Clearing connectResult is what makes the outer loop send the ID
                                // request again; without it the next pass would go straight back
                                // to polling.
                                connectResult = false;

                                break;
                            }

                            Thread.Sleep(100);
                        }

                        //Check for cancellation button being clicked on and cancel the thread execution.
                    } while (!(e.Cancel = worker.CancellationPending));
                } while (!e.Cancel && !completion.Success && !(e.Result is UploadCompletionInfo));
            }
            catch (Exception er)
            {
                completion.CompletionMessage = "Firmware Upload Failed : " + er.Message;
                completion.Success = false;
                e.Result = completion;
            }
        }

        private void FirmwareUploadBGW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // BackgroundWorker raises this on the thread that started the run, here the UI thread.
            try
            {
                // Close down resource used to assist reading firmware file.
                if (FirmwareFileReader != null)
                {
                    //Close it first
                    FirmwareFileReader.Close();
                    // While the reader is open, other programs cannot write to the file; closing
                    // it releases the file.
                    FirmwareFileReader = null;
                }

                // Cancelled reflects the e.Cancel set in DoWork. Result must not be read in that
                // case, since reading it after a cancel throws.
                if (e.Cancelled)
                {
                    CurrentState = State.ReadyToGo;
                    SetButtonsEnabled();
                    SetProgressBar(progressBar1, 0);
                }
                else
                {
                    // DoWork must have stored an UploadCompletionInfo; any other value makes this
                    // cast throw, and the catch below swallows it.
                    UploadCompletionInfo info = (UploadCompletionInfo)e.Result;

                    if (info.Success == false)
                    {
                        //A [class System.Windows.Forms.DialogResult]
                        // Inform the user of the outcome
                        DialogResult result = DeraggerMsgBox.Show(SessionData.MainForm, info.CompletionMessage, "Firmware upload",
                                                                    MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);
                        if (result == DialogResult.Retry)
                        {
                            SetProgressBar(progressBar1, 0);
                            // IsBusy is already false while this handler runs, so UploadFirmware
                            // can start a new run at once; the bar is cleared first.
                            UploadFirmware();
                        }
                        else
                        {
                            SetProgressBar(progressBar1, 0);
                            // Cancelling after a failure goes back to SelectFile, where Upload is
                            // enabled only if a file name is shown.
                            CurrentState = State.SelectFile;
                            SetButtonsEnabled();
                        }
                    }
                    else
                    {
                        // Inform the user of the outcome
                        DeraggerMsgBox.Show(SessionData.MainForm, info.CompletionMessage, "Firmware upload",
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Success also returns to SelectFile rather than Complete, so another
                        // upload can be started straight away.
                        CurrentState = State.SelectFile;
                        SetButtonsEnabled();
                    }
                }
            }
            catch(Exception er)
            {
            }
        }

        private void FirmwareUploadBGW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Update the progress bar.
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// A variant of the upload loop. The handshake runs once, with no repeat detection and no
        /// limit on empty polls. Blocks may be up to UInt16.MaxValue bytes instead of 1000, and
        /// there is a one-second pause after the start reply.
        /// </summary>
        private void FirmwareUploadBGW2_DoWork(object sender, DoWorkEventArgs e)
        {
            // Handle the message back. This can be Firmware write OK in which case the file is closed or increment the
            // index in the firmware file where the next bytes are to be pulled from.

            UploadCompletionInfo completion = new UploadCompletionInfo();

            //A [class System.ComponentModel.BackgroundWorker]
            BackgroundWorker worker = sender as BackgroundWorker;

            //Set the ID in the from
            SetMaskedTB(maskedTextBoxFirmwareID, String.Empty);

            //Set the progress bar to 0
            SetProgressBar(progressBar1, 0);

            //A [class System.ComponentModel.DoWorkEventArgs]
            e.Result = false;

            try
            {
                ProtocolStack pStack = new ProtocolStack(BootLoaderPort);

                //This dictates if the attempt to open communications with the bootloader succeeded.
                Boolean connectResult = false;

                //Check for incoming messages. Look for a response to the request for Bootloader Mode.
                //Check if there is an incoming message.        

                while (!connectResult)
                {
                    //Check if bootlaoder mode has been invoked by sending a message & checking for a response
                    BootLoaderPort.ReadTimeout = 5;

                    ProtocolRawTxMessage txMessage = new ProtocolRawTxMessage((byte)RxTx_Type.DERAGGER_FIRMWARE_BOOTLOADER_PROGRAM_ID_REQUEST, 0);
                    pStack.SendMessage(txMessage);

                    Thread.Sleep(50);

                    pStack.Poll(2);

                    ProtocolRawRxMessage rxMessage = pStack.GetReceivedMessage();

                    if (rxMessage.GetNumberOfArguments > 0
                        && rxMessage.GetType == (byte)RxTx_Type.DERAGGER_FIRMWARE_BOOTLOADER_PROGRAM_ID_REPLY
                        && rxMessage.GetNumberOfArguments == 9)
                    {
                        bool argumentReadError = false;

                        string idStringCollect = String.Empty;

                        foreach (var item in rxMessage.Raw_RX_Argument_Array)
                        {
                            //Setup string to hold idString bytes
                            string idString = String.Empty;

                            //Extract the device ID string
                            byte[] argument = item.GetArgument();
                            if (argument == null)
                            {
                                argumentReadError = true;
                                break;
                            }

                            //Put the command response into a string
                            foreach (var item2 in argument)
                            {
                                idString = String.Concat(idString, item2.ToString("X2"));
                            }

                            idStringCollect += idString;
                        }

                        if (argumentReadError == false)
                        {
                            //This means we received data from the bootloader program, therefore it must be present.
                            connectResult = true;
                            try
                            {
                                //Test it is valid and display it.
                                SetMaskedTB(maskedTextBoxFirmwareID, idStringCollect);
                            }
                            catch (Exception er)
                            {
                            }
                        }
                        else
                        {
                            SetMaskedTB(maskedTextBoxFirmwareID, "ID:Error in received message");
                            completion.CompletionMessage = "Error in received message";
                            completion.Success = false;
                            e.Result = completion;
                            break;
                        }
                    }

                    if (worker.CancellationPending)
                    {
                        //Cancel the thread execution.
                        e.Cancel = true;
                        break;
                    }
                }

                //Check if we are stopping because we failed trying to connect.
                if (!connectResult)
                {
                    CurrentState = State.Start;
                    SetButtonsEnabled();
                    return;
                }

                //Talk to the remote bootloader
                //Process any incoming messages to see if #1 the messages returned & #2 the messages received of type
                //RECEIVE_FIRMWARE_REQUEST are handled

                BootLoaderPort.ReadTimeout = 5;

                List<string> timeStats = new List<string>();

                DateTime start = System.DateTime.Now;

                do
                {
                    Int32 received = pStack.Poll(20);
                    if (received > 0)
                    {
                        ProtocolRawRxMessage rxMessage = pStack.GetReceivedMessage();

                        if (rxMessage.GetType == (byte)RxTx_Type.DERAGGER_FIRMWARE_UPLOAD_START_REQUEST
                            && rxMessage.GetNumberOfArguments == 0)
                        {
                            UInt32 id = 0;
                            UInt32 size = 0;

                            if (FirmwareFileName.Length > 0)
                            {
                                // Opened for read and write without sharing, so the file stays
                                // locked until the reader is closed.
                                FirmwareFileReader = new BinaryReader(File.Open(FirmwareFileName, FileMode.Open));
                                size = (UInt32)FirmwareFileReader.BaseStream.Length;
                            }

                            ProtocolRawTxMessage txMessage = new ProtocolRawTxMessage((byte)RxTx_Type.DERAGGER_FIRMWARE_UPLOAD_START_RESPONSE, 2);

                            //A [class System.BitConverter]
                            //Converts the specified value into an equivalent array of bytes.
                            byte[] idBytes = BitConverter.GetBytes(id);
                            byte[] sizeBytes = BitConverter.GetBytes(size);

                            txMessage.FeedArgument(idBytes, 4);
                            txMessage.FeedArgument(sizeBytes, 4);

                            pStack.SendMessage(txMessage);

                            //A [method System.Threading.Thread.Sleep(TimeInMilliseconds)]
                            System.Threading.Thread.Sleep(1000);

                            // The bar shows 10 once the start reply has gone and the one-second
                            // pause is over.
                            SetProgressBar(progressBar1, 10);
                        }
                        else if (rxMessage.GetType == (byte)RxTx_Type.DERAGGER_FIRMWARE_UPLOAD_DATA_RESPONSE
                            && rxMessage.GetNumberOfArguments == 3)
                        {
                            Byte id = 0x00;
                            UInt32 offset = 0;
                            UInt32 size = 0;

                            //A [class typeof(System.Type)]
                            //A [class object]
                            object variable = 0;
                            Type type = typeof(Byte);

                            Boolean readArg = rxMessage.GetArgument(0).Read(ref variable, type);
                            id = (Byte)variable;

                            variable = 0;
                            type = typeof(UInt32);
                            Boolean offsetArg = rxMessage.GetArgument(1).Read(ref variable, type);
                            offset = (UInt32)variable;

                            variable = 0;
                            type = typeof(UInt32);
                            Boolean sizeArg = rxMessage.GetArgument(2).Read(ref variable, type);
                            size = (UInt32)variable;

                            if (readArg && offsetArg && sizeArg)
                            {
                                BinaryReader reader = null;

                                //Get the associated file. When we write out the CRC this will enable 
                                //the checking logic in the bootloader to load up the Deragger firmware
                                //automatically.
                                if (id == 0)
                                {
                                    //Bootloader file write
                                    reader = BootLoaderFileReader;
                                }
                                else
                                {
                                    //Firmware file write
                                    reader = FirmwareFileReader;
                                }

                                if (reader != null)
                                {
                                    //We've got a valid file, get the block of data pointed to by the Bootloader request to send the next block.
                                    byte[] bootloader = new byte[1000];

                                    // FeedArgument takes the length as a UInt16, so larger sizes
                                    // are refused here rather than cut short; 70000, for example,
                                    // would become 4464.
                                    if (size > UInt16.MaxValue)
                                    {
                                        //General error
                                        completion.CompletionMessage = "Failed to decode ID, Offset & Size from Request.";
                                        completion.Success = false;
                                        e.Result = completion;
                                        break;
                                    }

                                    bootloader = reader.ReadBytes((int)size);

                                    var count1 = bootloader.Count();
                                    if (count1 != size)
                                    {
                                        continue;
                                    }

                                    ProtocolRawTxMessage txMessage = new ProtocolRawTxMessage((byte)RxTx_Type.DERAGGER_FIRMWARE_UPLOAD_DATA_REQUEST, 1);
                                    txMessage.FeedArgument(bootloader, (UInt16)size);

                                    DateTime stop = System.DateTime.Now;
                                    TimeSpan interval = stop - start;
                                    start = stop;

                                    // Appends one timing line per block to c:\debug.txt, opening
                                    // and closing it each time, before the block is sent.
                                    StreamWriter log = new StreamWriter("c:\\debug.txt", true);
                                    using (log)
                                    {
                                        string sHeartbeat2 = stop.ToString("HH:mm:ss.fff") + "  Time since last block send " + interval.TotalMilliseconds.ToString() + " mS";
                                        log.Write(sHeartbeat2);
                                        log.WriteLine("");
                                    }

                                    pStack.ClearRxTxBuffers();

                                    pStack.SendMessage(txMessage);
                                    UInt32 percentSent = 0;

                                    percentSent = ((offset + size) * 100) / ((UInt32)reader.BaseStream.Length);

                                    // The bar moves only when the percentage is a nonzero multiple
                                    // of ten, and it then shows ten more: 20 % sent shows 30. 100
                                    // % gives 110, which the bar rejects and SetProgressBar drops.
                                    if (percentSent > 0 && percentSent % 10 == 0)
                                    {
                                        //Sends signal every 10% sent
                                        percentSent += 10;
                                        //Penalty of 10% added for delay in receiving first messages

                                        SetProgressBar(progressBar1, (int)percentSent);
                                    }
                                }
                                else
                                {
                                    //No reader, file fail
                                    if (id == 0)
                                    {
                                        completion.CompletionMessage = "Failed to open Bootloader file.";
                                    }
                                    else
                                    {
                                        completion.CompletionMessage = "Failed to open Firmware file.";
                                    }

                                    completion.Success = false;
                                    e.Result = completion;
                                    break;
                                }
                            }
                            else
                            {
                                //General error
                                completion.CompletionMessage = "Failed to decode ID, Offset & Size from Request.";
                                completion.Success = false;
                                e.Result = completion;
                                break;
                            }
                        }
                        else if (rxMessage.GetType == (byte)RxTx_Type.DERAGGER_FIRMWARE_UPLOAD_FINISH_FLAG
                            && rxMessage.GetNumberOfArguments == 1)
                        {
                            object variable = 0;
                            DateTime stop = System.DateTime.Now;
                            TimeSpan interval = stop - start;
                            timeStats.Add(interval.TotalMilliseconds.ToString());

                            //A [class typeof(System.Type)]
                            Type type = typeof(UInt32);

                            rxMessage.GetArgument(0).Read(ref variable, type);
                            UInt32 done = (UInt32)variable;

                            if (done == 0)
                            {
                                completion.CompletionMessage = "Successfully uploaded firmware.";
                                completion.Success = true;
                                e.Result = completion;
                                break;
                            }
                        }
                    }

                    //Check for cancellation button being clicked on and cancel the thread execution.
                } while (!(e.Cancel = worker.CancellationPending));
            }
            catch(Exception er)
            {
            }
        }

        private void FirmwareUploadBGW2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Close down resource used to assist reading firmware file.
                if (FirmwareFileReader != null)
                {
                    //Close it first
                    FirmwareFileReader.Close();
                    FirmwareFileReader = null;
                }

                if (e.Cancelled)
                {
                    CurrentState = State.ReadyToGo;
                    SetButtonsEnabled();
                    SetProgressBar(progressBar1, 0);
                }
                else
                {
                    UploadCompletionInfo info = (UploadCompletionInfo)e.Result;

                    if (info.Success == false)
                    {
                        //A [class System.Windows.Forms.DialogResult]
                        // Inform the user of the outcome
                        DialogResult result = DeraggerMsgBox.Show(SessionData.MainForm, info.CompletionMessage, "Firmware upload",
                                                                    MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);
                        if (result == DialogResult.Retry)
                        {
                            SetProgressBar(progressBar1, 0);
                            UploadFirmware();
                        }
                        else
                        {
                            SetProgressBar(progressBar1, 0);
                            CurrentState = State.SelectFile;
                            SetButtonsEnabled();
                        }
                    }
                    else
                    {
                        // Inform the user of the outcome
                        DeraggerMsgBox.Show(SessionData.MainForm, info.CompletionMessage, "Firmware upload",
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        CurrentState = State.SelectFile;
                        SetButtonsEnabled();
                    }
                }
            }
            catch (Exception er)
            {
            }
        }

        private void FirmwareUploadBGW2_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Update the progress bar.
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs WorkThreadFunction on its own thread at lowest priority and waits on Join, so this
        /// worker stays busy until the transfer ends. The outcome is left in UploadCompletion, not
        /// in e.Result.
        /// </summary>
        private void nFirmwareUploadBGW_DoWork(object sender, DoWorkEventArgs e)
        {
            ThreadCancelled = false;

            // Cleared before the thread starts so an earlier run's message and result are not
            // reported again.
            UploadCompletion.Reset();

            // Kick off worker thread.
            Thread backgroundThread = new Thread(new ThreadStart(WorkThreadFunction));
            ThreadPriority priority = backgroundThread.Priority;

            backgroundThread.Priority = ThreadPriority.Lowest;
            backgroundThread.Start();

            // Let the worker thread process and monitor its completion.
            backgroundThread.Join();

            // Reached after every outcome: success, failure or cancel.
            CurrentState = State.ReadyToGo;
            SetButtonsEnabled();

            UploadCompletionInfo info = UploadCompletion;
        }

        /// <summary>
        /// Cancellation here is the ThreadCancelled flag, checked once per pass. Every exit writes
        /// its outcome to UploadCompletion, including exceptions, which the catch turns into a
        /// failure message.
        /// </summary>
        public void WorkThreadFunction()
        {
            // The boot loader program will initialise itself and sit in bootloader mode awaiting a device detection message.
            // Once it pulses back the description of itself, we know the device is the one to be firmware updated and we
            // know the bootloader (rather than Deragger firmware) is running. It is then that we update it with the
            // bootloader program. Feedback is given to the user on the progress.

            //Initialise thread flag.
            ThreadCancelled = false;

            //Set the ID in the from
            SetMaskedTB(maskedTextBoxFirmwareID, String.Empty);

            try
            {
                ProtocolStack pStack = new ProtocolStack(BootLoaderPort);

                //This dictates if the attempt to open communications with the bootloader succeeded.
                Boolean connectResult = false;

                //Check for incoming messages. Look for a response to the request for Bootloader Mode.
                //Check if there is an incoming message.

                while (!connectResult)
                {
                    //Check if bootlaoder mode has been invoked by sending a message & checking for a response
                    BootLoaderPort.ReadTimeout = 5;

                    ProtocolRawTxMessage txMessage = new ProtocolRawTxMessage((byte)RxTx_Type.DERAGGER_FIRMWARE_BOOTLOADER_PROGRAM_ID_REQUEST, 0);
                    pStack.SendMessage(txMessage);             

                    Thread.Sleep(50);

                    pStack.Poll(2);

                    ProtocolRawRxMessage rxMessage = pStack.GetReceivedMessage();

                    if (rxMessage.GetNumberOfArguments > 0
                        && rxMessage.GetType == (byte)RxTx_Type.DERAGGER_FIRMWARE_BOOTLOADER_PROGRAM_ID_REPLY
                        && rxMessage.GetNumberOfArguments == 9)
                    {
                        bool argumentReadError = false;

                        string idStringCollect = String.Empty;

                        foreach (var item in rxMessage.Raw_RX_Argument_Array)
                        {
                            //Setup string to hold idString bytes
                            string idString = String.Empty;

                            //Extract the device ID string
                            byte[] argument = item.GetArgument();
                            if (argument == null)
                            {
                                argumentReadError = true;
                                break;
                            }

                            //Put the command response into a string
                            foreach (var item2 in argument)
                            {
                                idString = String.Concat(idString, item2.ToString("X2"));
                            }

                            idStringCollect += idString;
                        }

                        if(argumentReadError == false)
                        {
                            //This means we received data from the bootloader program, therefore it must be present.
                            connectResult = true;
                            try
                            {
                                //Test it is valid and display it.
                                SetMaskedTB(maskedTextBoxFirmwareID, idStringCollect);
                            }
                            catch(Exception er)
                            {
                            }
                        }
                        else
                        {
                            SetMaskedTB(maskedTextBoxFirmwareID, "ID:Error in received message");
                            UploadCompletion.CompletionMessage = "Error in received message";
                            UploadCompletion.Success = false;
                            UploadCompletion.Result = UploadCompletionInfo.UploadResult.INVALID_RCV_MESSAGE;
                            break;
                        }
                    }

                    if (ThreadCancelled)
                    {
                        //This is cancelled by the user.
                        UploadCompletion.CompletionMessage = ("Firmware Upload Cancelled");
                        UploadCompletion.Success = false;
                        UploadCompletion.Result = UploadCompletionInfo.UploadResult.CANCELLED;
                        break;
                    }
                }

                //Check if we are stopping because we failed trying to connect.
                if (!connectResult)
                {
                    // UploadCompletion already holds the cancel or bad-reply result at this point.
                    return;
                }

                //Talk to the remote bootloader
                //Process any incoming messages to see if #1 the messages returned & #2 the messages received of type
                //RECEIVE_FIRMWARE_REQUEST are handled

                BootLoaderPort.ReadTimeout = 5;

                // Counts empty polls across the whole transfer. More than 5, each followed by a 1
                // ms sleep, ends the transfer as a timeout, a far shorter silence than
                // FirmwareUploadBGW_DoWork allows.
                int sendTryCount = 0;

                List<string> timeStats = new List<string>();

                DateTime start = System.DateTime.Now;

                // Never set to true, so the loop ends only through a break.
                Boolean completeFlag = false;
                do
                {
                    Int32 received = pStack.Poll(20);
                    if (received > 0)
                    {
                        ProtocolRawRxMessage rxMessage = pStack.GetReceivedMessage();

                        if (rxMessage.GetType == (byte)RxTx_Type.DERAGGER_FIRMWARE_UPLOAD_START_REQUEST
                            && rxMessage.GetNumberOfArguments == 0)
                        {
                            UInt32 id = 0;
                            UInt32 size = 0;

                            if (FirmwareFileName.Length > 0)
                            {
                                // Opened for read and write without sharing; the file stays locked
                                // until nFirmwareUploadBGW_RunWorkerCompleted closes the reader.
                                FirmwareFileReader = new BinaryReader(File.Open(FirmwareFileName, FileMode.Open));
                                size = (UInt32)FirmwareFileReader.BaseStream.Length;
                            }

                            ProtocolRawTxMessage txMessage = new ProtocolRawTxMessage((byte)RxTx_Type.DERAGGER_FIRMWARE_UPLOAD_START_RESPONSE, 2);

                            //A [class System.BitConverter]
                            //Converts the specified value into an equivalent array of bytes.
                            byte[] idBytes = BitConverter.GetBytes(id);
                            byte[] sizeBytes = BitConverter.GetBytes(size);

                            txMessage.FeedArgument(idBytes, 4);
                            txMessage.FeedArgument(sizeBytes, 4);

                            pStack.SendMessage(txMessage);

                            //A [method System.Threading.Thread.Sleep(TimeInMilliseconds)]
                            System.Threading.Thread.Sleep(1000);
                        }
                        else if (rxMessage.GetType == (byte)RxTx_Type.DERAGGER_FIRMWARE_UPLOAD_DATA_RESPONSE
                            && rxMessage.GetNumberOfArguments == 3)
                        {
                            Byte id = 0x00;
                            UInt32 offset = 0;
                            UInt32 size = 0;

                            //A [class typeof(System.Type)]
                            //A [class object]
                            object variable = 0;
                            Type type = typeof(Byte);

                            Boolean readArg = rxMessage.GetArgument(0).Read(ref variable, type);
                            id = (Byte)variable;

                            variable = 0;
                            type = typeof(UInt32);
                            Boolean offsetArg = rxMessage.GetArgument(1).Read(ref variable, type);
                            offset = (UInt32)variable;

                            variable = 0;
                            type = typeof(UInt32);
                            Boolean sizeArg = rxMessage.GetArgument(2).Read(ref variable, type);
                            size = (UInt32)variable;

                            if (readArg && offsetArg && sizeArg)
                            {
                                BinaryReader reader = null;

                                //Get the associated file. When we write out the CRC this will enable 
                                //the checking logic in the bootloader to load up the Deragger firmware
                                //automatically.
                                if (id == 0)
                                {
                                    //Bootloader file write
                                    reader = BootLoaderFileReader;
                                }
                                else
                                {
                                    //Firmware file write
                                    reader = FirmwareFileReader;
                                }

                                if (reader != null)
                                {
                                    //We've got a valid file, get the block of data pointed to by the Bootloader request to send the next block.
                                    byte[] bootloader = new byte[1000];

                                    // FeedArgument takes the length as a UInt16, so a larger size
                                    // fails the upload here; 70000, for example, would otherwise
                                    // become 4464.
                                    if (size > UInt16.MaxValue)
                                    {
                                        //General error
                                        UploadCompletion.CompletionMessage = "Failed to decode ID, Offset & Size from Request.";
                                        UploadCompletion.Success = false;
                                        UploadCompletion.Result = UploadCompletionInfo.UploadResult.FAILED;
                                        break;
                                    }

                                    bootloader = reader.ReadBytes((int)size);

                                    var count1 = bootloader.Count();
                                    // Here a short read fails the upload, and the message gives
                                    // the number of bytes asked for.
                                    if (count1 != size)
                                    {
                                        UploadCompletion.CompletionMessage = ("Failed to read " + size + " bytes from selected file.");
                                        UploadCompletion.Success = false;
                                        UploadCompletion.Result = UploadCompletionInfo.UploadResult.FAILED;
                                        break;
                                    }

                                    ProtocolRawTxMessage txMessage = new ProtocolRawTxMessage((byte)RxTx_Type.DERAGGER_FIRMWARE_UPLOAD_DATA_REQUEST, 1);
                                    txMessage.FeedArgument(bootloader, (UInt16)size);

                                    DateTime stop = System.DateTime.Now;
                                    TimeSpan interval = stop - start;
                                    start = stop;

                                    // One timing line per block is appended before the block is
                                    // sent, so a failing write throws into the catch before
                                    // anything goes out.
                                    StreamWriter log = new StreamWriter("c:\\debug.txt", true);
                                    using (log)
                                    {
                                        string sHeartbeat2 = stop.ToString("HH:mm:ss.fff") + "  Time since last block send " + interval.TotalMilliseconds.ToString() + " mS";
                                        log.Write(sHeartbeat2);
                                        log.WriteLine("");
                                    }

                                    pStack.ClearRxTxBuffers();

                                    pStack.SendMessage(txMessage);
                                    UInt32 percentSent = 0;

                                    percentSent = ((offset + size) * 100) / ((UInt32)reader.BaseStream.Length);
                                }
                                else
                                {
                                    //No reader, file fail
                                    if (id == 0)
                                    {
                                        UploadCompletion.CompletionMessage = "Failed to open Bootloader file.";
                                    }
                                    else
                                    {
                                        UploadCompletion.CompletionMessage = "Failed to open Firmware file.";
                                    }

                                    UploadCompletion.Success = false;
                                    UploadCompletion.Result = UploadCompletionInfo.UploadResult.FAILED;
                                    break;
                                }
                            }
                            else
                            {
                                //General error
                                UploadCompletion.CompletionMessage = "Failed to decode ID, Offset & Size from Request.";
                                UploadCompletion.Success = false;
                                UploadCompletion.Result = UploadCompletionInfo.UploadResult.FAILED;
                                break;
                            }
                        }
                        else if (rxMessage.GetType == (byte)RxTx_Type.DERAGGER_FIRMWARE_UPLOAD_FINISH_FLAG
                            && rxMessage.GetNumberOfArguments == 1)
                        {
                            //A [class System.Object]
                            object variable = 0;
                            DateTime stop = System.DateTime.Now;
                            TimeSpan interval = stop - start;
                            timeStats.Add(interval.TotalMilliseconds.ToString());

                            //A [class typeof(System.Type)]
                            Type type = typeof(UInt32);

                            rxMessage.GetArgument(0).Read(ref variable, type);
                            UInt32 done = (UInt32)variable;

                            // 0 is the only success code; any other value is shown to the user in
                            // the failure message.
                            if (done == 0)
                            {
                                UploadCompletion.CompletionMessage = "Successfully uploaded firmware.";
                                UploadCompletion.Success = true;
                                UploadCompletion.Result = UploadCompletionInfo.UploadResult.SUCCESS;
                                break;
                            }

                            //Trap error conditions and present them to the user.
                            UploadCompletion.CompletionMessage = "Failed to upload firmware. Code " + done.ToString();
                            UploadCompletion.Success = false;
                            UploadCompletion.Result = UploadCompletionInfo.UploadResult.FAILED;
                            break;
                        }
                        else
                        {
                            // A message of any other type, or with another argument count, ends
                            // the transfer; the type and count are shown as decimal numbers.
                            Byte t = rxMessage.GetType;
                            Byte args = rxMessage.GetNumberOfArguments;
                            UploadCompletion.CompletionMessage = "Unknown Type "+t.ToString()+" or Invalid Args " + args.ToString();
                            UploadCompletion.Success = false;
                            UploadCompletion.Result = UploadCompletionInfo.UploadResult.FAILED;
                            break;
                        }
                    }
                    else
                    {
                        sendTryCount++;

                        if(sendTryCount > 5)
                        {
                            DateTime stop = System.DateTime.Now;
                            TimeSpan interval = stop - start;
                            timeStats.Add(interval.TotalMilliseconds.ToString());

                            UploadCompletion.CompletionMessage = "Firmware upload timed out.";
                            UploadCompletion.Success = false;
                            UploadCompletion.Result = UploadCompletionInfo.UploadResult.TIMEOUT;
                            break;
                        }

                        Thread.Sleep(1);
                    }

                    if (ThreadCancelled)
                    {
                        //This is cancelled by the user.
                        UploadCompletion.CompletionMessage = ("Firmware Upload Cancelled");
                        UploadCompletion.Success = false;
                        UploadCompletion.Result = UploadCompletionInfo.UploadResult.CANCELLED;
                        break;
                    }
                } while (!completeFlag);
            }
            catch (Exception er)
            {
                UploadCompletion.CompletionMessage = "Firmware Upload Failed : " + er.Message;
                UploadCompletion.Success = false;
                UploadCompletion.Result = UploadCompletionInfo.UploadResult.FAILED;
            }
        }

        private void nFirmwareUploadBGW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Close down resource used to assist reading firmware file.
                if (FirmwareFileReader != null)
                {
                    //Close it first
                    //A [class System.IO.BinaryReader]
                    FirmwareFileReader.Close();
                    FirmwareFileReader = null;
                }

                if (e.Cancelled)
                {
                    CurrentState = State.ReadyToGo;
                    SetButtonsEnabled();
                    SetProgressBar(progressBar1, 0);
                }
                else
                {
                    UploadCompletionInfo info = (UploadCompletionInfo)e.Result;

                    if (info.Success == false)
                    {
                        //A [class System.Windows.Forms.DialogResult]
                        // Inform the user of the outcome
                        DialogResult result = DeraggerMsgBox.Show(SessionData.MainForm, info.CompletionMessage, "Firmware upload", 
                                                                    MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);
                        if(result == DialogResult.Retry)
                        {
                            SetProgressBar(progressBar1, 0);
                            UploadFirmware();
                        }
                        else
                        {
                            SetProgressBar(progressBar1, 0);
                            CurrentState = State.SelectFile;
                            SetButtonsEnabled();
                        }
                    }
                    else
                    {
                        // Inform the user of the outcome
                        DeraggerMsgBox.Show(SessionData.MainForm, info.CompletionMessage, "Firmware upload", 
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        CurrentState = State.SelectFile;
                        SetButtonsEnabled();
                    }
                }
            }
            catch(Exception err)
            {
            }
        }

        private void nFirmwareUploadBGW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Update the progress bar.
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Returns without opening when no port object exists. Otherwise the port is closed first
        /// so the settings below apply on the next Open, and it is reopened even if it was closed
        /// before.
        /// </summary>
        private void OpenPort()
        {
            //A [class System.IO.Ports.SerialPort]
            //Represents a serial port resource.
            if (BootLoaderPort == null)
            {
                return;
            }

            //A [method System.IO.Ports.SerialPort.Close()]
            BootLoaderPort.Close();

            //PROPERTY [class System.IO.Ports.SerialPort]
            //Gets or sets the serial baud rate.
            BootLoaderPort.BaudRate = 115200;

            //Gets or sets the standard length of data bits per byte.
            BootLoaderPort.DataBits = 8;

            //Gets or sets the parity-checking protocol.
            BootLoaderPort.Parity = Parity.None;

            //Gets or sets the standard number of stopbits per byte.
            BootLoaderPort.StopBits = StopBits.One;

            //Gets or sets the handshaking protocol for serial port transmission of data.
            BootLoaderPort.Handshake = Handshake.None;

            //Must be less than the poll timeout - 5mS to avoid stack wait timeout
            BootLoaderPort.ReadTimeout = 5;

            //Method opens a new serial port connection.
            BootLoaderPort.Open();
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // Closed on both paths: before switching back to Connect, and before a new
                // SerialPort replaces it.
                if(BootLoaderPort != null)
                {
                    BootLoaderPort.Close();
                }

                // The button text is the only record of whether the port is open; "Close" is shown
                // while it is.
                if (buttonConnect.Text.Contains("Close"))
                {
                    buttonConnect.Text = "Connect";
                    CurrentState = State.Start;
                    SetButtonsEnabled();
                }
                else
                {
                    BootLoaderPort = new SerialPort(comboBoxPort.SelectedItem.ToString());

                    //PROPERTY [class System.IO.Ports.SerialPort]
                    //Gets or sets the serial baud rate.
                    BootLoaderPort.BaudRate = 115200;

                    //Gets or sets the standard length of data bits per byte.
                    BootLoaderPort.DataBits = 8;

                    //Gets or sets the parity-checking protocol.
                    BootLoaderPort.Parity = Parity.None;

                    //Gets or sets the standard number of stopbits per byte.
                    BootLoaderPort.StopBits = StopBits.One;

                    //Gets or sets the handshaking protocol for serial port transmission of data.
                    BootLoaderPort.Handshake = Handshake.None;

                    // A 40 ms read timeout for the connected port; the upload workers lower it to
                    // 5 ms before polling.
                    BootLoaderPort.ReadTimeout = 40;

                    //Method opens a new serial port connection.
                    BootLoaderPort.Open();

                    // Goes to SelectFile, not ReadyToGo, so Upload stays off until a file name is
                    // shown.
                    CurrentState = State.SelectFile;
                    buttonConnect.Text = "Close";
                    SetButtonsEnabled();
                }
            }
            catch (Exception er)
            {
                DeraggerMsgBox.Show(SessionData.MainForm, "Failed to open port " + comboBoxPort.SelectedItem.ToString() ,
                                            "Comms Port Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                buttonConnect.Text = "Connect";
                CurrentState = State.Start;
                SetButtonsEnabled();
            }
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only asks for cancellation; FirmwareUploadBGW_DoWork sees it at its next check,
            // after any pause or poll in progress.
            FirmwareUploadBGW.CancelAsync();
        }

        private void SetButtonsEnabled()
        {
            try
            {
                // Called from worker threads as well as the UI thread; SetControlEnabled marshals
                // each change.
                if (CurrentState == State.Start)
                {
                    SetControlEnabled(buttonConnect, true);
                    SetControlEnabled(buttonSelectFile, false);
                    SetControlEnabled(buttonCancel, false);
                    SetControlEnabled(buttonUploadFirmware, false);
                    SetControlEnabled(buttonExit, true);
                }
                else if (CurrentState == State.SelectFile)
                {
                    SetControlEnabled(buttonConnect, true);
                    SetControlEnabled(buttonSelectFile, true);
                    SetControlEnabled(buttonCancel, false);

                    // The designer puts "No File Selected" in this box and SelectFirmwareFile
                    // replaces it with the path, so this text decides whether Upload is offered.
                    if (maskedTextBoxFirmwareFile.Text.Contains("No File Selected"))
                    {
                        SetControlEnabled(buttonUploadFirmware, false);
                    }
                    else
                    {
                        SetControlEnabled(buttonUploadFirmware, true);
                    }       
                    
                    SetControlEnabled(buttonExit, true);
                }
                else if (CurrentState == State.ReadyToGo)
                {
                    SetControlEnabled(buttonConnect, true);
                    SetControlEnabled(buttonSelectFile, true);
                    SetControlEnabled(buttonCancel, false);
                    SetControlEnabled(buttonUploadFirmware, true);
                    SetControlEnabled(buttonExit, true);
                }
                else if (CurrentState == State.Uploading)
                {
                    //We must lose the ability to change settings because there might be
                    //another upload happening and stuff like temperature scale changing
                    //in the middle of the upload might mess up the data being sent.
                    SetControlEnabled(buttonConnect, false);
                    SetControlEnabled(buttonSelectFile, false);
                    SetControlEnabled(buttonCancel, true);
                    SetControlEnabled(buttonUploadFirmware, false);
                    // Exit is disabled during a transfer, and with ControlBox off the caption bar
                    // offers no close box either.
                    SetControlEnabled(buttonExit, false);
                }
            }
            catch(Exception er)
            {
            }
        }

        private void FirmwareUpload_FormClosing(object sender, FormClosingEventArgs e)
        {
            //A [class System.IO.Ports.SerialPort]
            if (BootLoaderPort != null)
            {
                // This also ends the session for a port passed to the constructor.
                if (BootLoaderPort.IsOpen)
                {
                    //Close it
                    //A [method System.IO.Ports.SerialPort.Close()]
                    BootLoaderPort.Close();
                }

                BootLoaderPort.Dispose();
                BootLoaderPort = null;
            }
        }

        private void SelectFirmwareFile()
        {
            //A [class System.Windows.Forms.OpenFileDialog()]
            OpenFileDialog fileDialog = new OpenFileDialog();

            // The dialog opens at the last file used.
            fileDialog.FileName = FirmwareFileName;
            fileDialog.DefaultExt = "";
            fileDialog.Title = "Select a file";

            DialogResult result = fileDialog.ShowDialog();
            // Cancelling the dialog keeps the previous name and state.
            if (result != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            try
            {
                FirmwareFileName = fileDialog.FileName;
                maskedTextBoxFirmwareFile.Text = FirmwareFileName;

                //Save it in the ini file
                Bootloader settings = new Bootloader() { LastFileUsed = fileDialog.FileName };
                // Saved before the state changes. If Save throws, the name and text box are
                // already updated but the state and buttons are not.
                settings.Save();

                CurrentState = State.ReadyToGo;
                SetButtonsEnabled();
            }
            catch(Exception er)
            {
                FirmwareFileReader = null;
            }
        }

        private void buttonSelectFile_Click(object sender, EventArgs e)
        {
            try
            {
                SelectFirmwareFile();
            }
            catch (Exception er)
            {
            }
        }

        private void UploadFirmware()
        {         
            try
            {
                //A [property System.ComponentModel.BackgroundWorker.IsBusy]
                //Gets a value indicating whether the BackgroundWorker is running an asynchronous operation.
                if (FirmwareUploadBGW.IsBusy)
                {
                    return;
                }

                //A [class System.IO.Ports.SerialPort]
                if (BootLoaderPort == null)
                {
                    CurrentState = State.Start;
                    SetButtonsEnabled();
                    return;
                }

                //Test if the port is open
                if (!BootLoaderPort.IsOpen || FirmwareFileName == null)
                {
                    CurrentState = State.Start;
                    SetButtonsEnabled();
                    return;
                }

                // The buttons are locked before the worker starts, so no second start or port
                // change can happen while it runs.
                CurrentState = State.Uploading;
                SetButtonsEnabled();

                // Kick off worker thread.
                //A [method System.ComponentModel.BackgroundWorker.RunWorkerAsync()]
                FirmwareUploadBGW.RunWorkerAsync();
            }
            catch (Exception er)
            {
            }
        }

        private void buttonUploadFirmware_Click(object sender, EventArgs e)
        {
            UploadFirmware();
        }
    }
}
