/*
 * Turns the inputs of a job setting form into a job record, saves it through the job database
 * controller, and then tells the locally running print service to reload its job list over a
 * socket. AddJob reads the schedule, the chosen printers and the chosen files from the form.
 * Refresh_JobList_ToServer runs only after the record has been stored and the database closed.
 */
using System;
using System.Text;
using LibFunc;
using System.Windows.Forms;


namespace BriveNor
{
    public class CommonAction
    {
        public static void AddJob(FrmJobSetting mFrmJobSetting)
        {
            // With no printer or no file, nothing is stored and the service is not notified, and
            // the caller gets no sign of this.
            if (mFrmJobSetting.UC_DL_Printer.PrinterList.Count == 0 || mFrmJobSetting.UC_DL_File.FileList.Count == 0)
            {
                return;
            }

            clsData_Job objData_Job = new clsData_Job();

            objData_Job.JobName = mFrmJobSetting.Txt_JobName.Text;

            // The radio buttons are tested in order, and anything that is not Once, Daily or
            // Weekly is treated as Monthly. Depending on the type, JobDate holds a date, "NA", a
            // weekday index or a day of the month.
            if (mFrmJobSetting.RBtn_Once.Checked)
            {
                objData_Job.JobType = "Once";
                objData_Job.JobDate = mFrmJobSetting.DateTime_OnceDate.Value.ToString("yyyy/MM/dd");
                objData_Job.JobTime = mFrmJobSetting.DateTime_OnceTime.Value.ToString("HH:mm");
            }
            else if (mFrmJobSetting.RBtn_Daily.Checked)
            {
                objData_Job.JobType = "Daily";
                objData_Job.JobDate = "NA";
                objData_Job.JobTime = mFrmJobSetting.DateTime_DailyTime.Value.ToString("HH:mm");
            }
            else if (mFrmJobSetting.RBtn_Weekly.Checked)
            {
                objData_Job.JobType = "Weekly";
                // The raw zero-based combo index is stored, so the first entry is saved as "0".
                objData_Job.JobDate = mFrmJobSetting.Cbo_Weekly.SelectedIndex.ToString();
                objData_Job.JobTime = mFrmJobSetting.DateTime_WeeklyTime.Value.ToString("HH:mm");
            }
            else
            {
                objData_Job.JobType = "Monthly";
                // The index is shifted to a day number: index 0 gives "1" and index 30 gives "31".
                // Index 31 gives "32", which is then replaced by the text for the last day of the
                // month.
                objData_Job.JobDate = (mFrmJobSetting.Cbo_Monthly.SelectedIndex+1).ToString();
                if (objData_Job.JobDate == "32")
                {
                    objData_Job.JobDate = "The Last Day";
                }

                objData_Job.JobTime = mFrmJobSetting.DateTime_MonthlyTime.Value.ToString("HH:mm");
            }

            objData_Job.Enable = "Y";
            objData_Job.EnableTime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");


            // Each selected printer becomes one IP entry, with its port stored as text.
            for (int i = 0; i < mFrmJobSetting.UC_DL_Printer.PrinterList.Count; i++)
            {
                clsData_Job_IP objData_Job_IP = new clsData_Job_IP();
                objData_Job_IP.IP = mFrmJobSetting.UC_DL_Printer.PrinterList[i].IP;
                objData_Job_IP.Port = mFrmJobSetting.UC_DL_Printer.PrinterList[i].Port.ToString();

                objData_Job.IP_List.Add(objData_Job_IP);
            }

            for (int i = 0; i < mFrmJobSetting.UC_DL_File.FileList.Count; i++)
            {
                clsData_Job_File objData_Job_File = new clsData_Job_File();
                objData_Job_File.FileName = mFrmJobSetting.UC_DL_File.FileList[i].FileName;
                objData_Job_File.FileSize = mFrmJobSetting.UC_DL_File.FileList[i].FileSize.ToString();
                objData_Job_File.FullFileName = mFrmJobSetting.UC_DL_File.FileList[i].FullFileName;

                objData_Job.File_List.Add(objData_Job_File);
            }

            // The record is saved and the database closed before the notification, so the job is
            // already stored when the service is told to refresh.
            DbCtrl_Job objDbCtrl_Job = new DbCtrl_Job();
            objDbCtrl_Job.AddData(objData_Job);
            objDbCtrl_Job.CloseDB();

            Refresh_JobList_ToServer();
        }//public static void AddJob(FrmJobSetting mFrmJobSetting)

        private static void Refresh_JobList_ToServer()
        {
            try
            {
                // The port is read from the PrintService section of an ini file named after the
                // service in the application folder, with the built-in listen port as the default
                // value.
                int ListenPort = new clsIniFile(AppDomain.CurrentDomain.BaseDirectory + GoInfo.Info.ServiceName + ".ini").ReadInt("PrintService", "ListenPort", GoInfo.Info.ListenPort);
                string SendStr = "<RefreshJobList>1</RefreshJobList>";

                AsyncSocket.BaseSocketClient m_SocketClient = new AsyncSocket.BaseSocketClient("127.0.0.1", ListenPort, false, "Test", 60000, false);

                byte[] SendData = Encoding.UTF8.GetBytes(SendStr);
                m_SocketClient.Send(SendData);

                // Ten sleeps of 20 ms give the asynchronous send about 200 ms before the socket is
                // closed.
                for (int i = 0; i < 10; i++)
                {
                    System.Threading.Thread.Sleep(20);
                }

                m_SocketClient.Close();
            }
            catch (Exception ex)
            {
            }
        }//private static void Refresh_JobList_ToServer()
    }//public class CommonAction
}
