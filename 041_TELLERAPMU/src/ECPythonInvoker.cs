/*
 * Runs a Python script through IronPython on the calling thread and streams its output to a comms
 * session form. The script comes either from a supplied byte array or from a file; for files with
 * the configured script extension, the bytes are XORed with a key taken from their middle byte
 * before being turned into text. Standard output and standard error go into two in-memory streams,
 * which two poller threads read from their last offsets and forward to the form. A third thread
 * forwards lines from a named pipe. The pollers stop once the run completes, fails or is
 * cancelled, and Start closes every stream when it ends.
 */
using TELLERA.AppFwk;
using IronPython.Hosting;
using Microsoft.Scripting.Hosting;
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using System.Xml;
using System.IO.Compression;

namespace TELLERA.PMU
{
    internal class ECPythonInvoker : ECBase
    {
        /// <summary>
        /// Each poll reads up to this many bytes, so larger output is forwarded over several polls.
        /// </summary>
        private const int BUFFER_SIZE = 500000;
        private Boolean FCancellationRequested = false;
        private Boolean FHasCompleted;
        private Boolean FHasFailed;
        private readonly StreamWriter FErrWriter;
        private readonly StreamWriter FConWriter;
        /// <summary>
        /// The engine writes standard error here; ReadStdErr keeps its own read offset, so Position
        /// can stay at the write end.
        /// </summary>
        private readonly MemoryStream FStdErr = new ECLockedMemoryStream();
        private readonly MemoryStream FConOut = new ECLockedMemoryStream();
        private readonly ASCIIEncoding FEnc = new ASCIIEncoding();
        private String FFilename;
        private readonly byte[] FScript;
        /// <summary>
        /// Becomes part of the pipe name built in Start.
        /// </summary>
        private uint FScriptCounter;
        private NamedPipeServerStream FPipeServer;
        private StreamReader FStreamReader;
        private Thread FPipeThread;
        private Thread FWorkThread;
        private Thread FStdErrThread;
        private Thread FStdOutThread;
        private readonly UICommsSession FForm;
        /// <summary>
        /// Each invoker has its own engine, so its output redirection affects no other invoker.
        /// </summary>
        private readonly ScriptEngine FPyEngine = Python.CreateEngine();

        /// <summary>
        /// Construct new instance.
        /// </summary>
        /// <param name="pForm">Parent form.</param>
        public ECPythonInvoker(UICommsSession pForm, String pFile, byte[] pScript, uint pScriptCounter)
        {
            FForm = pForm;
            // AutoFlush makes every engine write reach the memory stream at once, so the pollers
            // see output as it is written.
            FErrWriter = new StreamWriter(StdErr, Encoding.ASCII);
            FErrWriter.AutoFlush = true;
            FConWriter = new StreamWriter(ConOut, Encoding.ASCII);
            FConWriter.AutoFlush = true;
            Filename = pFile;
            FScript = pScript;
            ScriptCounter = pScriptCounter;
        }

        /// <summary>
        /// Override destructor.
        /// </summary>
        ~ECPythonInvoker()
        {
            // PipeReader is null if Start never reached pipe creation, hence the check.
            StdErr.Close();
            ErrWriter.Close();
            ConOut.Close();
            ConWriter.Close();
            if (PipeReader != null)
            {
                PipeReader.Close();
            }
        }

        /// <summary>
        /// Read pipe loop.
        /// </summary>
        private void ReadPipe()
        {
            // Serves one client at a time (the pipe allows a single instance), accepting the next
            // client after each disconnect until the run ends or is cancelled.
            while (!IsDone && !CancellationRequested)
            {
                try
                {
                    PipeServer.WaitForConnection();
                    while (PipeServer.IsConnected)
                    {
                        // Reads until the client disconnects; empty lines are not sent to the log.
                        string lValue = PipeReader.ReadLine();
                        if (!String.IsNullOrEmpty(lValue))
                        {
                            CommsForm.WriteLogdata(lValue + Environment.NewLine);
                        }
                    }
                    // Disconnecting frees the single pipe instance so WaitForConnection can accept
                    // another client.
                    PipeServer.Disconnect();
                }
                catch (IOException)
                {
                    // Start's finally closes the pipe, and the resulting IOException or
                    // ObjectDisposedException ends the loop.
                    break;
                }
                catch (ObjectDisposedException)
                {
                    break;
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Read StdErr loop..
        /// </summary>
        private void ReadStdErr()
        {
            // lPosn counts the bytes already forwarded, so each poll sends only new output, e.g.
            // 120 bytes written gives lPosn 120, and a later length of 150 sends bytes 120 to 149.
            long lPosn = 0;
            byte[] lBuffer = new byte[BUFFER_SIZE];
            while (!IsDone && !CancellationRequested)
            {
                if (StdErr.Length > lPosn)
                {
                    // The lock is reentrant, so the property getters used inside it still work on
                    // this thread.
                    lock (this)
                    {
                        long lPosition = StdErr.Position;
                        // The write position is saved and restored around the read, so the
                        // engine's next write goes to the end and does not overwrite unread data.
                        StdErr.Position = lPosn;
                        int lActual = StdErr.Read(lBuffer, 0, lBuffer.Length);
                        StdErr.Position = lPosition;
                        if (lActual > 0)
                        {
                            // ASCII conversion turns bytes above 127 into '?'.
                            String lMsgBuilder = Enc.GetString(lBuffer, 0, lActual);
                            if (lMsgBuilder != "")
                            {
                                CommsForm.WriteErrStreamInfo(lMsgBuilder);
                            }
                            lPosn += lActual;
                        }
                    }
                }
                // Polls every 50 ms until IsDone or cancellation.
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Read StdOut loop.
        /// </summary>
        private void ReadStdOut()
        {
            // Same offset-tracking poll as ReadStdErr, applied to console output and sent to
            // WriteOutStreamInfo.
            long lPosn = 0;
            byte[] lBuffer = new byte[BUFFER_SIZE];
            while (!IsDone && !CancellationRequested)
            {
                if (ConOut.Length > lPosn)
                {
                    lock(this)
                    {
                        long lPosition = ConOut.Position;
                        ConOut.Position = lPosn;
                        int lActual = ConOut.Read(lBuffer, 0, lBuffer.Length);
                        ConOut.Position = lPosition;
                        if (lActual > 0)
                        {
                            String lMsgBuilder = Enc.GetString(lBuffer, 0, lActual);
                            if (lMsgBuilder != "")
                            {
                                CommsForm.WriteOutStreamInfo(lMsgBuilder);
                            }
                            lPosn += lActual;
                        }
                    }
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Add debug data.
        /// </summary>
        /// <param name="pNode">Xml representation.</param>
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Cancellation Requested?", FCancellationRequested);
            AddDebugData(pNode, "Has Completed?", FHasCompleted);
            AddDebugData(pNode, "Has Failed?", FHasFailed);
            AddDebugData(pNode, "Err Writer", FErrWriter);
            AddDebugData(pNode, "Std Err", FStdErr);
            AddDebugData(pNode, "Console Writer", FConWriter);
            AddDebugData(pNode, "Console Out", FConOut);
            AddDebugData(pNode, "Encoding", FEnc);
            AddDebugData(pNode, "Filename", FFilename);
            AddDebugData(pNode, "Script", FScript);
            AddDebugData(pNode, "Script Counter", FScriptCounter);
            AddDebugData(pNode, "Pipe Server", FPipeServer);
            AddDebugData(pNode, "Stream Reader", FStreamReader);
            AddDebugData(pNode, "Pipe Thread", FPipeThread);
            AddDebugData(pNode, "Work Thread", FWorkThread);
            AddDebugData(pNode, "Std Err Thread", FStdErrThread);
            AddDebugData(pNode, "Std Out Thread", FStdOutThread);
            AddDebugData(pNode, "Form", FForm);
            AddDebugData(pNode, "Python Engine", FPyEngine);
        }

        /// <summary>
        /// Cancel thread if required.
        /// </summary>
        public void Cancel()
        {
            // WorkThread is null until Start runs, so this must follow Start; the abort carries a
            // KeyboardInterruptException as its state and lands in Start's catch and finally on
            // the script thread.
            WorkThread.Abort(new Microsoft.Scripting.KeyboardInterruptException());
            // Setting the flag also stops the pipe and output polling loops.
            CancellationRequested = true;
        }

        /// <summary>
        /// Thread execution routine.
        /// </summary>
        public void Start()
        {
            // Clears the flags so IsDone is false while the pollers start.
            CancellationRequested = false;
            FHasCompleted = false;
            FHasFailed = false;
            // The calling thread runs the script, and it is the thread Cancel aborts.
            FWorkThread = Thread.CurrentThread;
            try
            {
                String lScriptSrc;
                // A supplied byte array takes precedence over the file.
                if (FScript == null)
                {
                    Byte[] lScript = File.ReadAllBytes(Filename);
                    // The extension comes from the MeterScriptFileType app setting (default
                    // "ssms"), compared in exact case; other files are used as read.
                    if (Path.GetExtension(Filename) == "." + EGFwk.GetAppSetting<String>("MeterScriptFileType", "ssms"))
                    {
                        // The key is the bitwise NOT of the middle byte, e.g. length 10 gives
                        // index 5; 0xF0 there gives key 0x0F, and every byte is XORed with 0x0F; a
                        // zero key is replaced by 27.
                        int lPoint = lScript.Length / 2;
                        byte lCenter = (byte)~lScript[lPoint];
                        byte lSave = lCenter;
                        if (lCenter == 0)
                        {
                            lCenter = 27;
                        }
                        for (int lSrc = 0; lSrc < lScript.Length; lSrc++)
                        {
                            lScript[lSrc] ^= lCenter;
                        }
                        // The middle byte is put back to its value after the NOT but before any
                        // XOR.
                        lScript[lPoint] = lSave;
                    }
                    // Encoding.Default is the system's default code page.
                    lScriptSrc = System.Text.Encoding.Default.GetString(lScript);
                }
                else
                {
                    lScriptSrc = System.Text.Encoding.Default.GetString(FScript);
                }
                ScriptSource lScriptSource = PyEngine.CreateScriptSourceFromString(lScriptSrc);
                // Redirects the engine's output into the memory streams before the script runs.
                PyEngine.Runtime.IO.SetOutput(ConOut, ConWriter);
                PyEngine.Runtime.IO.SetErrorOutput(StdErr, ErrWriter);
                // The pipe name is a prefix, the script counter as eight hex digits and the
                // process id, e.g. counter 26 and process 4242 give prefix + "0000001A4242"; the
                // pipe is inbound only, with one instance.
                FPipeServer = new NamedPipeServerStream(String.Format("SMARTset_{0:X8}", ScriptCounter) + System.Diagnostics.Process.GetCurrentProcess().Id.ToString(), PipeDirection.In, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                FStreamReader = new StreamReader(PipeServer);
                // The reader threads start before execution so output is forwarded while the
                // script runs.
                FStdOutThread = new Thread(ReadStdOut);
                FStdOutThread.Start();
                FStdErrThread = new Thread(ReadStdErr);
                FStdErrThread.Start();
                FPipeThread = new Thread(ReadPipe);
                FPipeThread.Start();
                // Blocks until the script ends and returns its exit code.
                int lExitCode = lScriptSource.ExecuteProgram();
                // The pollers still run during this pause (IsDone is false), so they get about
                // four 50 ms polls to forward the last output.
                Thread.Sleep(200);
                ConWriter.Flush();
                ConOut.Flush();
                // Only an exit code above zero counts as failure; zero and negative codes count as
                // success.
                FHasFailed = lExitCode > 0;
                FHasCompleted = true;
                CommsForm.DoFinish();
            }
            catch (Exception lX)
            {
                Thread.Sleep(200);
                ConWriter.Flush();
                ConOut.Flush();
                // The exception is formatted by the engine in Python style and sent straight to
                // the form, not through the error stream.
                String lMsg = PyEngine.GetService<ExceptionOperations>().FormatException(lX);
                CommsForm.WriteErrStreamInfo(lMsg);
                FHasFailed = true;
                // Setting FHasFailed makes IsDone true, so the polling loops stop.
                CommsForm.DoFailed();
            }
            finally
            {
                // IsDone is set by now, so both reader loops end; they are waited for so that
                // neither is still between its loop check and a read of a stream closed below.
                if (FStdOutThread != null)
                {
                    FStdOutThread.Join();
                }
                if (FStdErrThread != null)
                {
                    FStdErrThread.Join();
                }
                // Streams are closed only after both pollers are joined, so neither reads a closed
                // stream.
                ErrWriter.Close();
                StdErr.Close();
                // Closing the pipe makes ReadPipe fail with an exception it catches, which ends
                // that thread.
                if (PipeReader != null)
                {
                    PipeReader.Close();
                }
                if (PipeServer != null)
                {
                    if (PipeServer.IsConnected)
                    {
                        PipeServer.Disconnect();
                    }
                    PipeServer.Close();
                }
                ConOut.Close();
                ConWriter.Close();
            }
        }

        /// <summary>
        /// Gets and sets cancellation flag.
        /// </summary>
        bool CancellationRequested
        {
            get
            {
                lock(this)
                {
                    return FCancellationRequested;
                }
            }
            set
            {
                lock(this)
                {
                    FCancellationRequested = value;
                }
            }
        }

        /// <summary>
        /// Get error writer instance.
        /// </summary>
        StreamWriter ErrWriter
        {
            get
            {
                lock (this)
                {
                    return FErrWriter;
                }
            }
        }

        /// <summary>
        /// Get StdErr memory instance.
        /// </summary>
        MemoryStream StdErr
        {
            get
            {
                lock (this)
                {
                    return FStdErr;
                }
            }
        }

        /// <summary>
        /// Get console writer instance.
        /// </summary>
        StreamWriter ConWriter
        {
            get
            {
                lock (this)
                {
                    return FConWriter;
                }
            }
        }

        /// <summary>
        /// Get Stdout memory instance.
        /// </summary>
        MemoryStream ConOut
        {
            get
            {
                lock (this)
                {
                    return FConOut;
                }
            }
        }

        /// <summary>
        /// Retrieve ASCII encoder.
        /// </summary>
        ASCIIEncoding Enc
        {
            get
            {
                lock(this)
                {
                    return FEnc;
                }
            }
        }

        /// <summary>
        /// Called when the thread has failed for some reason.
        /// </summary>
        public Boolean HasFailed
        {
            get
            {
                return FHasFailed;
            }
        }

        /// <summary>
        /// Called when the thread has finished.
        /// </summary>
        public Boolean IsDone
        {
            get
            {
                // Not locked: a poller sees the run end once either flag is set.
                return FHasCompleted || FHasFailed;
            }
        }

        /// <summary>
        /// Gets filename.
        /// </summary>
        String Filename
        {
            get
            {
                lock (this)
                {
                    return FFilename;
                }
            }
            set
            {
                lock(this)
                {
                    FFilename = value;
                }
            }
        }

        /// <summary>
        /// Retrieve script counter.
        /// </summary>
        uint ScriptCounter
        {
            get
            {
                lock (this)
                {
                    return FScriptCounter;
                }
            }
            set
            {
                lock (this)
                {
                    FScriptCounter = value;
                }
            }
        }

        /// <summary>
        /// Retrieve pipe instance.
        /// </summary>
        NamedPipeServerStream PipeServer
        {
            get
            {
                lock (this)
                {
                    return FPipeServer;
                }
            }
        }

        /// <summary>
        /// Retrieve pipe reader instance.
        /// </summary>
        StreamReader PipeReader
        {
            get
            {
                lock (this)
                {
                    return FStreamReader;
                }
            }
        }

        /// <summary>
        /// Retrieve work thread instance.
        /// </summary>
        Thread WorkThread
        {
            get
            {
                lock (this)
                {
                    return FWorkThread;
                }
            }
        }

        /// <summary>
        /// Retrieve parent form.
        /// </summary>
        UICommsSession CommsForm
        {
            get
            {
                lock (this)
                {
                    return FForm;
                }
            }
        }

        /// <summary>
        /// Retrieve python engine instance.
        /// </summary>
        ScriptEngine PyEngine
        {
            get
            {
                lock (this)
                {
                    return FPyEngine;
                }
            }
        }
    }
}
