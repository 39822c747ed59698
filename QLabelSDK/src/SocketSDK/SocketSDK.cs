/*
 * Runs one static TCP connection to a printer: it opens the connection, sends ASCII text or raw
 * bytes, reads replies, and runs a few printer-setting exchanges built on those. Each public
 * operation takes the one-slot gate, waiting up to one second. It then resets commandEnd, starts a
 * new worker thread and blocks until that thread sets commandEnd. The worker leaves its outcome in
 * LastError, which the caller turns into a bool. bSyncSend starts true and nothing here changes
 * it, so opening and sending take the synchronous bodies. ReadString always uses BeginReceive, and
 * its wait ends through the callback or the timer. All state is static, so there is one connection
 * and one operation in flight at a time.
 */
using LogLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SocketSDK
{
	public class SocketSDK
    {
		/// <summary>
		/// OpenPort rejects a null or empty value. Connect_Sync passes it to IPAddress.Parse, so a
		/// host name instead of a dotted address throws there and ends in SocketNewFail.
		/// </summary>
		public static string NetworkIP; //ex:"192.168.10.7"
        /// <summary>
        /// Used by both connect paths; CheckPrinterStatus ignores it and always dials port 4900.
        /// </summary>
        public static int PortNo; //ex:23 or 9100
		
		/// <summary>
		/// Stored in LastError. The public methods count only SocketConnectOK, SocketSendCommandOK
		/// and SocketReceiveCommandOK as success. CommNotComplete is the value each operation
		/// starts from.
		/// </summary>
		public enum SocketErrorDefine:int
		{
			NoneError = 0,
			CommNotComplete,
			ParametersError,
			SocketEngineBusy,
			UserAbourt,
			TimeoutReach,
			SocketNewFail,
			SocketConnectFail,
			SocketConnectOK,
			SocketDisconnectedWhenStartToSend,
			SocketSendCommandFail,
			SocketSendCommandOK,
			SocketDisconnectedWhenStartToReceive,
			SocketReceiveCommandOK,
			SocketReceiveCommandFail,
		};
		/// <summary>
		/// Filled by CheckPrinterStatus after a connect timeout with the single reply line from
		/// port 4900.
		/// </summary>
		public static string printerStateString;
        const int MaxOpenInterval = 5000;
        const int MaxSendInterval = (MaxOpenInterval * 1);
		/// <summary>
		/// Selects OpenPort_Thread_Sync and SendStringToPrinter_Thread_Sync over the
		/// BeginConnect/BeginSend workers.
		/// </summary>
		private static bool bSyncSend = true;
		public static bool m_bNewWiFiCmd = false;
		/// <summary>
		/// Milliseconds. Used by the timer, by SendTimeout and, times 1000, as the connect Poll in
		/// microseconds. OpenPort resets it to 5000.
		/// </summary>
		private static int timeoutInterval; //send data timeout interval
		/// <summary>
		/// Only true during an asynchronous send. While it is set, Timeout_Reach asks the user
		/// before giving up.
		/// </summary>
		private static bool bSending = false;
		/// <summary>
		/// Carries the payload from the public send method to its worker thread.
		/// </summary>
		private static byte[] byteData;
        private static string errString;
		/// <summary>
		/// Holds text from the latest read; each read blanks it first.
		/// </summary>
		private static string receiveBuffer;
		/// <summary>
		/// ReadData passes GetUpperBound(0), which is 2047, as the length, so one read takes at
		/// most 2047 bytes.
		/// </summary>
		private static byte[] packetBuffer = new byte[2048];
		/// <summary>
		/// Raw bytes of the latest read; cleared at the start of every read.
		/// </summary>
		private static List<byte> ReadByteData = new List<byte>();
		
		/// <summary>
		/// Shared result slot. Workers, callbacks and the timer write it, and the public methods
		/// read it after commandEnd fires.
		/// </summary>
		private static SocketErrorDefine LastError;
		
		/// <summary>
		/// Semaphore(1,1) lets one operation run at a time. A second caller waits 1000 ms, then
		/// gets SocketEngineBusy.
		/// </summary>
		static Semaphore gate = new Semaphore(1, 1);
		/// <summary>
		/// Callers wait on this with no time limit, so each worker sets it in a finally block.
		/// </summary>
		static ManualResetEvent commandEnd = new ManualResetEvent(false);
		
		/// <summary>
		/// Volatile because callbacks and the timer thread set it while a worker polls it in a
		/// sleep loop.
		/// </summary>
		private static volatile bool bActionEnd = false;
		
		/// <summary>
		/// AutoReset is true, so it keeps firing every interval until disabled; Timeout_Reach
		/// disables it first.
		/// </summary>
		static System.Timers.Timer timer;
		// ManualResetEvent instances signal completion.

		// The socket used to send/receive messages.
		private static Socket clientSocket = null;

		/// <summary>
		/// Runs on a timer thread. If a BeginSend is in progress and the user answers Yes, it
		/// re-arms for another full interval. Otherwise it records TimeoutReach and sets
		/// bActionEnd, which ends the worker's wait loop. With the default 5000 ms, a read that
		/// gets no data ends after about five seconds.
		/// </summary>
		public static void Timeout_Reach(object sender,
										 System.Timers.ElapsedEventArgs e)
		{
			timer.Enabled = false;
			if (bSending)
			{
				DialogResult result = MessageBox.Show("Network Timeout Reach.\r\nDo you want to continue to wait for the data to be sent ?", "ERROR_IO_PENDING", MessageBoxButtons.YesNo);
				if (result == DialogResult.Yes)
				{
					timer.Enabled = true;
					return;
				}
			}
			LastError = SocketSDK.SocketErrorDefine.TimeoutReach;
			Log.Debug("<< Warning >> Timeout Reach !!");
			bActionEnd = true;
        }
		/// <summary>
		/// Counts consecutive short synchronous sends; a full send resets it to zero.
		/// </summary>
		static int SkipSendFailCnt = 0;
		/// <summary>
		/// Applies the current timeoutInterval on every call, so a SetTimeoutInterval call affects
		/// the next wait.
		/// </summary>
		static void EnableTimer()
		{
			if (timer == null)
			{
				timer = new System.Timers.Timer(SocketSDK.timeoutInterval);

				timer.Elapsed += new System.Timers.ElapsedEventHandler(Timeout_Reach);
				timer.AutoReset = true;
			}
			timer.Interval = SocketSDK.timeoutInterval;
			timer.Enabled = true;
		}
		
		/// <summary>
		/// Milliseconds. OpenPort overwrites the value with 5000, so call this after opening.
		/// </summary>
		public static void SetTimeoutInterval(int Interval)
		{
			Log.Debug("Set Timeout Interval = " + Interval+" ms");
			timeoutInterval = Interval;
		}
		/// <summary>
		/// Returns true only when the worker leaves SocketConnectOK.
		/// </summary>
		public static bool OpenPort()
		{
			try
			{
					// Any earlier socket is closed first, so opening again replaces the
					// connection.
					ClosePort();
				bool bOpenPort = false;
				// Each open starts from 5000 ms, whatever was set before.
				SocketSDK.timeoutInterval = 5000;
				LastError = SocketSDK.SocketErrorDefine.CommNotComplete;
				bActionEnd = false;

				// Checked before taking the gate, so this early return leaves nothing to release.
				if (string.IsNullOrEmpty(NetworkIP))
				{
					LastError = SocketErrorDefine.ParametersError;
					return false;
				}
				if (gate.WaitOne(1000, true) == false)
				{
					LastError = SocketErrorDefine.SocketEngineBusy;
					return false;
				}
				commandEnd.Reset();
					Log.Debug("[Connect] " + NetworkIP + " [Port] " + PortNo+ " [Timeout] " + timeoutInterval);
				Thread thProcess;
				if (bSyncSend)
				{
					thProcess = new Thread(new ThreadStart(OpenPort_Thread_Sync));
				}
				else
				{

					thProcess = new Thread(new ThreadStart(OpenPort_Thread));
				}
				thProcess.Start();
				// The connect time limit comes from the worker: the Poll in Connect_Sync, or the
				// timer on the asynchronous path.
				commandEnd.WaitOne();
				if (LastError == SocketSDK.SocketErrorDefine.SocketConnectOK)
				{
					bOpenPort = true;
				}
				else
				{
					Log.Debug("<< Warning >> Connect Fail !! "+ LastError.ToString());
				}
				// On the synchronous path OpenPort_Thread_Sync has created the timer, so it exists
				// here.
				timer.Enabled = false;
				gate.Release();
				return bOpenPort;
			}
			catch (Exception message)
			{
				return false;
			}
		}
		
		//Use Synchronous and asynchronous Call
		private static void OpenPort_Thread()
		{
			// Asynchronous connect. It starts BeginConnect, arms the timer and checks bActionEnd
			// every 20 ms until Connect_Callback or Timeout_Reach sets it.
			try
			{
				if (!Connect())
					return;

				EnableTimer();
			
				while (!bActionEnd)
				{
					Thread.Sleep(20);
				}
			}
			catch (System.Exception e)
			{
				Log.Debug("<< Warning >> [OpenPort_Thread] Error. "+e.ToString());
			}
			finally
			{
				try
				{
					if (timer != null && timer.Enabled)
						timer.Enabled = false;
					// On a timeout the half-open socket is closed and the printer's status port is
					// queried.
					if (LastError == SocketErrorDefine.TimeoutReach)
					{
						if(clientSocket!=null)
							clientSocket.Close();
						CheckPrinterStatus();
					}
				}
				catch (System.Exception e)
				{

				}
				commandEnd.Set();
			}
		}
		/// <summary>
		/// Creates the timer disabled if it is missing; OpenPort and the send and read callers
		/// later set timer.Enabled directly.
		/// </summary>
		private static void OpenPort_Thread_Sync()
		{
			try
			{

				if (timer==null)
				{
					timer = new System.Timers.Timer(SocketSDK.timeoutInterval);

					timer.Elapsed += new System.Timers.ElapsedEventHandler(Timeout_Reach);
					timer.AutoReset = true;
					timer.Enabled = false;
				}

				Connect_Sync();
			}
			catch (System.Exception e)
			{
				Log.Debug("<< Warning >> [OpenPort_Thread_Sync] Error. " + e.ToString());
			}
			finally
			{
				// As after an asynchronous connect, a timed-out connect queries the printer's state.
				if (LastError == SocketErrorDefine.TimeoutReach)
					CheckPrinterStatus();
				commandEnd.Set();
			}
		}
		/// <summary>
		/// Opens a separate connection to port 4900, writes the line "printer state" and waits up
		/// to 3000 ms for one reply line. Errors only go to the console, and printerStateString
		/// keeps the value it had before the read.
		/// </summary>
		private static void CheckPrinterStatus()
		{

			try
			{
				Log.Debug("[Check Printer Status] " + NetworkIP + " [Port] 4900 ");
				printerStateString = "";
				TcpClient client = new TcpClient(NetworkIP, 4900);
				NetworkStream nwStream = new NetworkStream(client.Client);
				System.IO.StreamReader reader = new System.IO.StreamReader(nwStream);
				System.IO.StreamWriter writer = new System.IO.StreamWriter(nwStream);
				Log.Debug(">>>> printer state");
				writer.WriteLine("printer state");

				writer.Flush();
				// Without this limit, ReadLine would block until the printer answered or closed
				// the connection.
				reader.BaseStream.ReadTimeout = 3000;
				printerStateString = reader.ReadLine();
				Log.Debug("<<<< " + printerStateString.ToString());
				reader.Close();
				client.Close();
			}
			catch (System.Exception e)
			{
				System.Console.WriteLine(e.Message);
			}

		}
		/// <summary>
		/// Non-blocking connect with a time limit. Connect returns at once by throwing, then Poll
		/// waits for the socket to become writable. Blocking mode is restored on success so later
		/// Send and Receive calls block.
		/// </summary>
		private static bool Connect_Sync()
		{
			try
			{
				if (clientSocket == null || !clientSocket.Connected)
				{
					// Create a TCP/IP socket.
					clientSocket = new Socket(AddressFamily.InterNetwork,
						SocketType.Stream, ProtocolType.IP);
					if (clientSocket == null)
					{
						LastError = SocketSDK.SocketErrorDefine.SocketNewFail;
						return false;
					}
				}
				//Establish the remote endpoint for the socket.
				IPAddress ipAddress = IPAddress.Parse(NetworkIP);
				if (ipAddress == null)
				{
					LastError = SocketSDK.SocketErrorDefine.SocketNewFail;
					return false;
				}

				IPEndPoint remoteEP = new IPEndPoint(ipAddress, PortNo);
				if (remoteEP == null)
				{
					LastError = SocketSDK.SocketErrorDefine.SocketNewFail;
					return false;
				}
				// Connect to the remote endpoint.

				try
				{
					// In non-blocking mode Connect cannot wait, so a connect still in progress
					// surfaces as a SocketException.
					clientSocket.Blocking = false;
					clientSocket.Connect(remoteEP);
				}
				catch (SocketException e)
				{
					// Only 10035, the "still connecting" code, goes on to the wait. Any other code
					// fails at once.
					if (e.ErrorCode != 10035)
					{
						clientSocket.Close();
						LastError = SocketSDK.SocketErrorDefine.SocketNewFail;
						return false;
					};
					// Client is still trying to connect
					// Waits for up to timeoutSeconds for the socket to connect
					if (clientSocket.Poll(timeoutInterval * 1000, SelectMode.SelectWrite) == false)
					{
						clientSocket.Close();
						LastError = SocketSDK.SocketErrorDefine.TimeoutReach;
						return false;
					}
					// Off Windows a refused connect also leaves the socket writable; its error tells.
					if ((int)clientSocket.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Error) != 0)
					{
						clientSocket.Close();
						LastError = SocketSDK.SocketErrorDefine.SocketConnectFail;
						return false;
					}
					// Later sends and reads use blocking calls.
					clientSocket.Blocking = true;
					LastError = SocketSDK.SocketErrorDefine.SocketConnectOK;
					return true;
				}
			}
			catch (System.Exception e)
			{
				LastError = SocketSDK.SocketErrorDefine.SocketNewFail;
				return false;
			}
			return true;
		}
		/// <summary>
		/// Returns right after BeginConnect. The result arrives in Connect_Callback, which ends
		/// OpenPort_Thread's wait loop.
		/// </summary>
		private static bool Connect()
		{
			try
			{
				if (clientSocket == null || !clientSocket.Connected)
				{
					// Create a TCP/IP socket.
					clientSocket = new Socket(AddressFamily.InterNetwork,
						SocketType.Stream, ProtocolType.IP);
					if (clientSocket == null)
					{
						LastError = SocketSDK.SocketErrorDefine.SocketNewFail;
						return false;
					}
				}
				//Establish the remote endpoint for the socket.
				IPAddress ipAddress = IPAddress.Parse(NetworkIP);
				if (ipAddress == null)
				{
					LastError = SocketSDK.SocketErrorDefine.SocketNewFail;
					return false;
				}

				IPEndPoint remoteEP = new IPEndPoint(ipAddress, PortNo);
				if (remoteEP == null)
				{
					LastError = SocketSDK.SocketErrorDefine.SocketNewFail;
					return false;
				}
				// Connect to the remote endpoint.
				clientSocket.BeginConnect(remoteEP, new AsyncCallback(Connect_Callback), null);
			}
			catch (System.Exception e)
			{
				LastError = SocketSDK.SocketErrorDefine.SocketNewFail;
				return false;
			}
			return true;
		}
		/// <summary>
		/// bActionEnd is set in the finally, so the connect worker's loop ends on every path,
		/// failure included.
		/// </summary>
		private static void Connect_Callback(IAsyncResult result)
		{
			try
			{
				// Complete the connection.
				if (clientSocket == null || !clientSocket.Connected)
				{
					LastError = SocketSDK.SocketErrorDefine.SocketConnectFail;
					return;
				}
					clientSocket.EndConnect(result);
				LastError = SocketSDK.SocketErrorDefine.SocketConnectOK;
				return;
			}
			catch (System.Exception e)
			{
				LastError = SocketSDK.SocketErrorDefine.SocketConnectFail;
				return;
			}
			finally
			{
				bActionEnd = true;
			}
		}
		
		/// <summary>
		/// Returns true when there is no socket. If Disconnect or Close throws, the reference is
		/// still dropped, so the next open builds a fresh socket.
		/// </summary>
		public static bool ClosePort()
		{
			try
            {
                if (clientSocket == null)
                    return true;
				Log.Debug("[Disconnect] " + NetworkIP);
				Log.Debug("".PadLeft(20, '-'));
				// Disconnect(false) means this socket object will not be reused for another
				// connection.
				clientSocket.Disconnect(false);
				clientSocket.Close();
                clientSocket = null;
				return true;
			}
			catch (System.Exception message)
			{
				errString = message.Message;
                clientSocket = null;
                return false;
			}
		}

		/// <summary>
		/// Encoding.ASCII turns any character outside 7-bit ASCII into '?'.
		/// </summary>
		public static bool SendStringToPrinter(string command)
		{
			bool bSend = false;
			try
			{
				
					LastError = SocketErrorDefine.CommNotComplete;
				bActionEnd = false;
				// Checked before the gate is taken, so this early return needs no release.
				if (!clientSocket.Connected)
				{
					LastError = SocketErrorDefine.SocketDisconnectedWhenStartToSend;
					return false;
				}
				if (gate.WaitOne(1000, true) == false)
				{
					LastError = SocketErrorDefine.SocketEngineBusy;
					return false;
				}
				// byteData is written while holding the gate, before the worker starts, so the
				// worker reads a complete payload.
				byteData = Encoding.ASCII.GetBytes(command);
				Log.Debug("Send String To Printer : " + byteData.Length + " bytes");

				commandEnd.Reset();
				Thread thProcess;

				if (bSyncSend)
				{
					thProcess = new Thread(new ThreadStart(SendStringToPrinter_Thread_Sync));
				}
				else
				{

					thProcess = new Thread(new ThreadStart(SendStringToPrinter_Thread));
					
				}
				thProcess.Start();
				commandEnd.WaitOne();

				if (LastError == SocketErrorDefine.SocketSendCommandOK)
				{
					bSend = true;
				}
				timer.Enabled = false;
				gate.Release();
			}
			catch (System.Exception e)
			{
				bSend = false;
			}
			return bSend;
		}
		
		/// <summary>
		/// Sends raw bytes unchanged, through the same gate, worker thread and LastError result as
		/// the string overload.
		/// </summary>
		public static bool SendStringToPrinter(byte[] command)
		{
			bool bSend = false;
			try
			{
				clientSocket.SendTimeout = 60000;
			
					LastError = SocketSDK.SocketErrorDefine.CommNotComplete;
				bActionEnd = false;
				if (!clientSocket.Connected)
				{
					LastError = SocketSDK.SocketErrorDefine.SocketDisconnectedWhenStartToSend;
						return false;
					}
				if (gate.WaitOne(1000, true) == false)
				{
					LastError = SocketSDK.SocketErrorDefine.SocketEngineBusy;
						return false;
					}
				// The copy decouples the send from later changes the caller makes to its array.
				byteData = new byte[command.GetLength(0)];
				command.CopyTo(byteData, 0);
				commandEnd.Reset();
				Log.Debug("Send Byte To Printer : " + byteData.Length + " bytes");

				Thread thProcess;

				if (bSyncSend)
				{
					thProcess = new Thread(new ThreadStart(SendStringToPrinter_Thread_Sync));
				}
				else
				{
					thProcess = new Thread(new ThreadStart(SendStringToPrinter_Thread));
				}
			
				thProcess.Start();
				commandEnd.WaitOne();

				if (LastError == SocketSDK.SocketErrorDefine.SocketSendCommandOK)
				{
					bSend = true;
				}
				timer.Enabled = false;
				gate.Release();
			}
			catch (System.Exception e)
			{
				bSend = false;
			}
			return bSend;
		}
		
		/// <summary>
		/// SendData_Sync sets SendCommandOK itself on success; this method only maps failure and
		/// exceptions.
		/// </summary>
		private static void SendStringToPrinter_Thread_Sync()
		{
			try
			{
				bool bCheckWork=SendData_Sync(byteData);
				if (!bCheckWork)
				{
					LastError = SocketSDK.SocketErrorDefine.SocketSendCommandFail;
					return;
				}
			}
			catch (System.Exception e)
			{
				Log.Debug("<< Warning >> SendStringToPrinter_Thread_Sync Error. " + e.ToString());
				LastError = SocketSDK.SocketErrorDefine.SocketSendCommandFail;
			}
			finally
			{
				commandEnd.Set();
			}
		}
		/// <summary>
		/// Asynchronous send. It waits in 1 ms steps until SendData_Callback or Timeout_Reach sets
		/// bActionEnd.
		/// </summary>
		private static void SendStringToPrinter_Thread()
		{
			try
			{
				bool bCheckWork=SendData();
				if (!bCheckWork)
				{
					LastError = SocketSDK.SocketErrorDefine.SocketSendCommandFail;
					return;
				}
				EnableTimer();
				// bActionEnd was cleared by the public method before this thread started, so only
				// the callback or the timer ends this loop.
				while (!bActionEnd)
				{
					Thread.Sleep(1);
				}
			}
			catch (System.Exception e)
			{
				Log.Debug("<< Warning >> SendStringToPrinter_Thread Error. " + e.ToString());
				LastError = SocketSDK.SocketErrorDefine.SocketSendCommandFail;
			}
			finally
			{
				try
				{
					if (timer != null && timer.Enabled == true)
						timer.Enabled = false;
					// On a timeout the socket is closed, so the next send finds it disconnected.
					if (LastError == SocketSDK.SocketErrorDefine.TimeoutReach)
					{
						Log.Debug("<< Warning >> Timeout Reach (Send Data)");
						
						if (clientSocket != null)
							clientSocket.Close();
					}
				}
				catch (System.Exception e)
				{

				}
				commandEnd.Set();
			}
		}
		
		/// <summary>
		/// Sends the buffer and retries any remainder by recursion. If the socket is not writable
		/// within 10 seconds, SendLen stays 0 and the whole buffer is retried.
		/// </summary>
		private static bool SendData_Sync(byte[] byteSendData)
		{
			int SendLen = 0;
			try
			{
				clientSocket.SendTimeout = SocketSDK.timeoutInterval;
				// 10,000,000 µs is ten seconds.
				if (clientSocket.Poll(10000000, SelectMode.SelectWrite) == true)
					SendLen = clientSocket.Send(byteSendData);
				if (SendLen != byteSendData.Length)
				{
					// The counter goes 0→1→2→3→4 on four short sends in a row, each followed by a
					// 4-second pause. The fifth short send resets it and asks the user, and No
					// returns false.
					if (SkipSendFailCnt > 3)
					{
						SkipSendFailCnt = 0;
						DialogResult result = MessageBox.Show("Network Timeout Reach.\r\nDo you want to continue to wait for the data to be sent ?", "ERROR_IO_PENDING", MessageBoxButtons.YesNo);
						if (result != DialogResult.Yes)
						{
							return false;
						}
					}
					else 
					{
						SkipSendFailCnt++;
						Thread.Sleep(4000);
                    }

					// Example: 1000 bytes with 600 sent leaves a 400-byte remainder, starting at
					// offset 600, for the next call.
					byte[] byteReSend = new byte[byteSendData.Length - SendLen];
					Array.Copy(byteSendData, SendLen, byteReSend, 0, byteReSend.Length);
					byteSendData = byteReSend;
					if (!SendData_Sync(byteSendData))
						return false;
				}
				else SkipSendFailCnt = 0;

			}
			catch (System.Exception message)
			{
				Log.Debug("Send Data (SendData_Sync) Error : " + message.ToString());
				errString=message.Message;
				return false;
			}

			// Reached after the whole buffer, including any recursive remainder, has been sent.
			LastError = SocketSDK.SocketErrorDefine.SocketSendCommandOK;
			return true;
		}
		
		/// <summary>
		/// Sets bSending so that a timeout during this send prompts the user instead of failing at
		/// once.
		/// </summary>
		private static bool SendData()
		{
			try
			{
				bSending = true;
				Log.Debug("Send Data : " + byteData.Length);
				clientSocket.SendTimeout = SocketSDK.timeoutInterval;
				clientSocket.BeginSend(byteData, 0, byteData.Length, SocketFlags.None, new AsyncCallback(SendData_Callback), clientSocket);
			}
			catch (System.Exception message)
			{
				Log.Debug("Send Data (BeginSend) Error : " + message.ToString());
				errString = message.Message;
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Completes BeginSend. On a short send it can offer to send the rest. bActionEnd is set in
		/// the finally, so the worker's loop ends on every path.
		/// </summary>
		private static void SendData_Callback(IAsyncResult result)
		{
			try
			{
				int sent = clientSocket.EndSend(result);
				// Example: 1000 bytes with 600 sent, and the user answers Yes: the 400-byte
				// remainder becomes byteData and a new BeginSend starts.
				if (sent != byteData.Length)
				{
					DialogResult dialogResult = MessageBox.Show("Network Timeout Reach.\r\nDo you want to continue to wait for the data to be sent ?", "ERROR_IO_PENDING", MessageBoxButtons.YesNo);
					if (dialogResult == DialogResult.Yes)
					{
						byte[] rest = new byte[byteData.Length - sent];
						Array.Copy(byteData, sent, rest, 0, rest.Length);
						byteData = rest;
						clientSocket.BeginSend(byteData, 0, byteData.Length, SocketFlags.None, new AsyncCallback(SendData_Callback), clientSocket);
						return;
					}
				}
				if (result.IsCompleted)
				{
					LastError = SocketSDK.SocketErrorDefine.SocketSendCommandOK;
				}
				else
				{
					LastError = SocketSDK.SocketErrorDefine.SocketSendCommandFail;
					Log.Debug("Send Data Error : IsCompleted = false");

				}
			}
			catch (System.Exception message)
			{
				Log.Debug("Send Data (EndSend) Error : " + message.ToString());
				LastError = SocketSDK.SocketErrorDefine.SocketSendCommandFail;
				errString = message.Message;
			}
			finally
			{
				// The finally also runs on the early return after a resend starts.
				bActionEnd = true;
			}
			bSending = false;
		}

		
		/// <summary>
		/// Reads once on the caller's thread, with no worker or timer. It blocks until data arrives
		/// or the connection closes, and returns true when any bytes came.
		/// </summary>
		public static bool BlockReadString()
		{
			bool bGet = false;
			LastError = SocketErrorDefine.CommNotComplete;
			bActionEnd = false;

			if (!clientSocket.Connected)
			{
				LastError = SocketErrorDefine.SocketDisconnectedWhenStartToReceive;
				return false;
			}
			if (gate.WaitOne(1000, true) == false)
			{
				LastError = SocketErrorDefine.SocketEngineBusy;
				return false;
			}
			Array.Clear(packetBuffer, 0, packetBuffer.GetUpperBound(0));
			// This fresh buffer is all zeros, so the bytes after the received data are NULs that
			// the split below drops.
			byte[] readBuffer=new byte[512];
			receiveBuffer = "";
			ReadByteData.Clear();
			// Begin receiving the data 
			int SendLen;
			try
			{
				// Takes one chunk of at most 512 bytes; a longer reply needs further reads.
				SendLen = clientSocket.Receive(readBuffer);
			}
			catch
			{
				// Releases the gate before rethrowing, so a failed Receive does not leave later
				// operations stuck at SocketEngineBusy.
				gate.Release();
				throw;
			}
			if (SendLen > 0)
			{
				bGet = true;
				byte[] bts = new byte[SendLen];
				Array.Copy(readBuffer, 0, bts, 0, SendLen);
				ReadByteData.AddRange(bts);
				string[] LineSplit = new string[1] { "\0" };

				string[] tmp;
				// Keeps the first non-empty piece between NULs. For a 4-byte reply "OK\r\n", that
				// is "OK\r\n" without the 508 padding NULs.
				tmp = Encoding.UTF8.GetString(readBuffer).Split(LineSplit, StringSplitOptions.RemoveEmptyEntries);
				if (tmp.Length > 0)
				{
					receiveBuffer += tmp[0];
				}
			}
			gate.Release();
			return bGet;
		}
		
		/// <summary>
		/// One asynchronous receive limited by the timer. It returns true only when
		/// ReadData_Callback stored at least one byte.
		/// </summary>
		public static bool ReadString()
		{
			bool bGet = false;
			try
			{
					LastError = SocketSDK.SocketErrorDefine.CommNotComplete;
				bActionEnd = false;
				if (clientSocket == null || !clientSocket.Connected)
				{
					LastError = SocketSDK.SocketErrorDefine.SocketDisconnectedWhenStartToReceive;
						return false;
					}
				if (gate.WaitOne(1000, true) == false)
				{
					LastError = SocketSDK.SocketErrorDefine.SocketEngineBusy;
						return false;
					}
				// Zeroing the buffer lets the NUL split in ReadData_Callback cut off bytes left
				// from an earlier, longer reply.
				Array.Clear(packetBuffer, 0, packetBuffer.GetUpperBound(0));
				receiveBuffer = "";
				ReadByteData.Clear();
				commandEnd.Reset();
				Thread thProcess = new Thread(new ThreadStart(ReadString_Thread));
				thProcess.Start();
				commandEnd.WaitOne();

				if (LastError == SocketSDK.SocketErrorDefine.SocketReceiveCommandOK)
				{
					bGet = true;
				}
				timer.Enabled = false;
				gate.Release();
			}
			catch (System.Exception e)
			{
				bGet = false;
			}
			return bGet;
		}
		/// <summary>
		/// Starts BeginReceive, arms the timer and polls bActionEnd every 20 ms.
		/// </summary>
		public static void ReadString_Thread()
		{
			try
			{
				if (!ReadData())
				{
					LastError = SocketSDK.SocketErrorDefine.SocketReceiveCommandFail;
						return;
					}
				EnableTimer();
				
				while (!bActionEnd)
				{
					Thread.Sleep(20);
				}
			}
			catch (System.Exception e)
			{
					LastError = SocketSDK.SocketErrorDefine.SocketReceiveCommandFail;
			}
			finally
			{
				try
				{
					if (timer != null && timer.Enabled)
						timer.Enabled = false;
					// A timed-out read closes the socket, so later calls report it disconnected.
					if (LastError == SocketSDK.SocketErrorDefine.TimeoutReach && clientSocket!=null)
						clientSocket.Close();
				}
				catch (System.Exception e)
				{ }
				commandEnd.Set();
			}
		}
		
		private static bool ReadData()
		{
			try
			{
				// Begin receiving the data from the remote device.
				int length = packetBuffer.GetUpperBound(0);
				// The receive writes into the shared packetBuffer that ReadString cleared.
				clientSocket.BeginReceive(packetBuffer, 0, length, SocketFlags.None, new AsyncCallback(ReadData_Callback), null);
			}
			catch (System.Exception message)
			{
				Log.Debug("Read Data (BeginReceive) Error : " + message.ToString());
				errString = message.Message;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Completes a single receive. Zero bytes means the printer closed the connection and
		/// counts as failure. bActionEnd is set on every path.
		/// </summary>
		private static void ReadData_Callback(IAsyncResult result)
		{
			try
			{

				// Complete the reception.
				int recvLen = clientSocket.EndReceive(result);

				string[] LineSplit = new string[1] { "\0" };
				string[] tmp;
				// ReadByteData keeps the exact bytes, NULs included; receiveBuffer keeps text
				// only.
				if (recvLen > 0)
				{
					byte[] bts = new byte[recvLen];
					Array.Copy(packetBuffer, 0, bts, 0, recvLen);
					ReadByteData.AddRange(bts);
				}
				else
				{
					LastError = SocketSDK.SocketErrorDefine.SocketReceiveCommandFail;
					return;
				}

				// Decodes the whole 2048-byte buffer; the zero fill from ReadString marks where
				// the new data ends.
				tmp = Encoding.UTF8.GetString(packetBuffer).Split(LineSplit, StringSplitOptions.RemoveEmptyEntries);
				if (tmp.Length > 0)
				{
					receiveBuffer += tmp[0];
				}
				LastError = SocketSDK.SocketErrorDefine.SocketReceiveCommandOK;
				return;
			}
			catch (System.Exception e)
			{
				Log.Debug("Read Data (EndReceive) Error : " + e.ToString());
					LastError = SocketSDK.SocketErrorDefine.SocketReceiveCommandFail;
					errString = e.Message;
				return;
			}
			finally
			{
				bActionEnd = true;
			}
		}
		/// <summary>
		/// Text from the most recent read, or an empty string after a read that stored nothing.
		/// </summary>
		public static string GetReceiveString()
        {
			return receiveBuffer;
        }
		
		
		/// <summary>
		/// Returns the list itself; the next read clears it, so copy it to keep it.
		/// </summary>
		public static List<byte> GetReceiveByte()
		{
			return ReadByteData;
		}
		
		/// <summary>
		/// Queries the active-response setting and reads until a reply line is a single digit. For
		/// 0 it returns 0. For any other digit it sends ",0" to switch the setting off and returns
		/// 1, so that RestoreActiveResponseNetworkProcess can turn it back on. Any failed send or
		/// read returns -1.
		/// </summary>
		public static int DisableActiveResponseNetworkProcess()
		{
			string[] LineSplit = new string[1] { "\r\n" };
			string sndstring = "^XSET,ACTIVERESPONSE" + "\r\n";
			if (SendStringToPrinter(sndstring) == false)
				return -1;
			// Reads repeat until a single-digit line appears; replies without one just lead to
			// another read.
			while (true)
			{
				if (ReadString() == false)
					return -1;
				string EncodeName;
				string[] TempReceiveString;
				EncodeName = GetReceiveString();
				TempReceiveString = EncodeName.Split(LineSplit, StringSplitOptions.RemoveEmptyEntries);
				for (int i = 0; i < TempReceiveString.Length; i++)
				{
					// Example: the reply "1\r\n" splits to ["1"], which is one digit and not 0, so
					// the disable command is sent and 1 is returned.
					if (TempReceiveString[i].Length == 1)
					{
						if (System.Char.IsDigit(TempReceiveString[i][0]))
						{
							if (Convert.ToInt32(TempReceiveString[i].Substring(0, 1)) == 0)
								return 0;
							else
							{
								sndstring = "^XSET,ACTIVERESPONSE,0" + "\r\n";
								if (SendStringToPrinter(sndstring) == false)
									return -1;
								return 1;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Always sets the value to 1 and ignores whether the send succeeded.
		/// </summary>
		public static void RestoreActiveResponseNetworkProcess()
		{
			string sndstring = "^XSET,ACTIVERESPONSE,1" + "\r\n";
			SendStringToPrinter(sndstring);
		}
		/// <summary>
		/// Returns -1 only when the send or read fails, otherwise 1.
		/// </summary>
		public static int GetNetConfig(out bool bDNSc_enable, out bool bsmtpURL_enable)
		{
			string[] LineSplit = new string[1] { "\r\n" };
			bDNSc_enable = bsmtpURL_enable = false;
			string sndstring = "^XSET,NETSPEED" + "\r\n";
			if (SendStringToPrinter(sndstring) == false)
				return -1;

			if (ReadString() == false)
				return -1;
			string EncodeName;
			string[] TempReceiveString;
			EncodeName = GetReceiveString();
			string[] ItemString = new string[2] { ",", "\r\n" };
			// Example: "100,1,0\r\n" splits to ["100","1","0"], which sets bDNSc_enable and leaves
			// bsmtpURL_enable false.
			TempReceiveString = EncodeName.Split(ItemString, StringSplitOptions.RemoveEmptyEntries);
			if (TempReceiveString.Length == 1)
				return 1;
			// Length checks keep short replies from indexing past the array; a single-field reply
			// already returned with both flags false.
			if (TempReceiveString.Length >= 2 && TempReceiveString[1] == "1")
				bDNSc_enable = true;
			if (TempReceiveString.Length >= 3 && TempReceiveString[2] == "1")
				bsmtpURL_enable = true;
			return 1;
		}
		
		
		/// <summary>True when a read would not wait: data came, or the printer closed the
		/// connection, within Milliseconds.</summary>
		public static bool DataArrived(int Milliseconds)
		{
			// Poll takes microseconds, so 200 ms becomes 200,000 µs. A null or disconnected socket
			// returns false without polling.
			return clientSocket != null && clientSocket.Connected && clientSocket.Poll(Milliseconds * 1000, SelectMode.SelectRead);
		}
    }
}
