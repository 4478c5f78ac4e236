using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using PortClassLib;

namespace SyveTro
{
    /// <summary>
    /// Radio > Read and Write, and the recordings, through the programming cable.
    /// </summary>
    public partial class MainForm
    {
        #region 读写频标志
        /// <summary>
        /// The read/write password typed in SetPasswordForm.
        /// </summary>
        public string g_password = "";
        /// <summary>
        /// Set while a stunned radio waits for the service password.
        /// </summary>
        public bool g_StunStatusCheck = false;
        /// <summary>
        /// Set when the passwords passed and the read or write goes on.
        /// </summary>
        public bool g_SetReadWriteStart = false;
        public bool g_NeedProgress = false;
        public bool g_SetPasswordFormOn = false;
        /// <summary>
        /// Cleared when a read, write or delete starts; ProgressForm sets it when it is closed.
        /// </summary>
        public bool g_ReadWriteEnd = true;
        public bool g_ProgressFormOn = false;
        /// <summary>
        /// Set by the editors' read-recordings button: the files are written without the radio's
        /// header.
        /// </summary>
        public bool RemoveRECORDDataHead = false;
        #endregion

        private const int MF_READ = 0;
        private const int MF_WRITE = 1;
        private PortClass MF_Port;
        private SetPasswordForm MF_PswForm;
        private int MF_ReadWriteMode;
        private string[] MF_RadioLines;

        //对讲机 -->读频
        private void ToolItem_Read_Click(object sender, EventArgs e)
        {
            if (MF_WindowNumberCheck())
            {
                MF_RadioRead();
            }
        }

        //对讲机 -->写频
        private void ToolItem_Write_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                MF_RadioWrite(this.ActiveMdiChild);
            }
        }

        /// <summary>
        /// Reads the attached radio into a new editor of its model; null when nothing was read.
        /// </summary>
        public Form MF_RadioRead()
        {
            if (!MF_ReadWriteBegin(MF_READ))
            {
                return null;
            }
            Form child = MF_CreateModelForm(MF_Port.ModelName + " UHF");
            if (child == null)
            {
                MessageBox.Show(MF_Lan.SetLan_CN_EN[95], MF_Lan.SetLan_CN_EN[122], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            ProgressForm progress = MF_ProgressShow(MF_READ, MF_RadioLines.Length, 107);
            string[] values = new string[MF_RadioLines.Length];
            for (int i = 0; i < MF_RadioLines.Length; i++)
            {
                values[i] = MF_LineValue(MF_RadioLines[i]);
                progress.ProgressInc(i + 1);
            }
            // A radio that holds no lines yet leaves the editor with its defaults.
            if (values.Length > 0)
            {
                MF_SetParaValues(child, values);
            }
            child.Show();
            MF_ProgressEnd(progress, 92);
            return child;
        }

        /// <summary>
        /// Writes the editor's parameter lines and its code-plug password to the attached radio;
        /// false when nothing was written.
        /// </summary>
        public bool MF_RadioWrite(Form child)
        {
            string[] lines = MF_GetParaLines(child);
            if (lines == null)
            {
                return false;
            }
            MF_RadioLines = lines;
            if (!MF_ReadWriteBegin(MF_WRITE))
            {
                return false;
            }
            ProgressForm progress = MF_ProgressShow(MF_WRITE, lines.Length, 108);
            progress.ProgressInc(lines.Length);
            MF_ProgressEnd(progress, 93);
            return true;
        }

        /// <summary>
        /// Opens the port, asks the service password of a stunned radio and the read/write
        /// password of a radio that has one; true when the read or write went through.
        /// </summary>
        private bool MF_ReadWriteBegin(int mode)
        {
            if (MF_ReadWriteBusy())
            {
                return false;
            }
            MF_ReadWriteMode = mode;
            MF_Port = new PortClass();
            if (!MF_Port.Open())
            {
                MessageBox.Show(MF_Lan.SetLan_CN_EN[103], MF_Lan.SetLan_CN_EN[122], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (mode == MF_WRITE && MF_LineValueOf(MF_RadioLines, PublicClass.ModeName) != MF_Port.ModelName)
            {
                MessageBox.Show(MF_Lan.SetLan_CN_EN[95], MF_Lan.SetLan_CN_EN[122], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            g_SetReadWriteStart = false;
            g_NeedProgress = false;
            g_StunStatusCheck = MF_Port.Stunned;
            if (g_StunStatusCheck)
            {
                MF_PasswordAsk(1);
                if (g_StunStatusCheck)
                {
                    return false;
                }
            }
            g_SetReadWriteStart = false;
            if (MF_Port.HasPassword)
            {
                MF_PasswordAsk(0);
            }
            else
            {
                g_password = "";
                MF_ReadWrite_Start();
            }
            return g_SetReadWriteStart;
        }

        /// <summary>
        /// True, with a message, while the last read, write or delete has not ended (its progress
        /// window is still open).
        /// </summary>
        private bool MF_ReadWriteBusy()
        {
            if (!g_ReadWriteEnd)
            {
                MessageBox.Show(MF_Lan.SetLan_CN_EN[114], MF_Lan.SetLan_CN_EN[123], MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return !g_ReadWriteEnd;
        }

        private void MF_PasswordAsk(int psw_mode)
        {
            using (MF_PswForm = new SetPasswordForm(psw_mode))
            {
                MF_PswForm.SetPswParent = this;
                g_SetPasswordFormOn = true;
                MF_PswForm.ShowDialog(this);
            }
            MF_PswForm = null;
        }

        /// <summary>
        /// Called by SetPasswordForm with g_password: reads or writes the radio with it. A wrong
        /// password gives a message and the dialog's buttons back; a right one closes the dialog.
        /// </summary>
        public void MF_ReadWrite_Start()
        {
            bool done;
            if (MF_ReadWriteMode == MF_READ)
            {
                string[] lines = MF_Port.Read(g_password);
                done = lines != null;
                if (done)
                {
                    MF_RadioLines = lines;
                }
            }
            else
            {
                done = MF_Port.Write(MF_RadioLines, g_password, MF_LineValueOf(MF_RadioLines, PublicClass.CodeplugPW));
            }
            if (!done)
            {
                MessageBox.Show(MF_Lan.SetLan_CN_EN[100], MF_Lan.SetLan_CN_EN[122], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (MF_PswForm != null)
                {
                    MF_PswForm.buttonSetPasswardEnable();
                }
                return;
            }
            g_SetReadWriteStart = true;
            g_NeedProgress = true;
            if (MF_PswForm != null)
            {
                MF_PswForm.Close();
            }
        }

        private ProgressForm MF_ProgressShow(int mode, int total, int status)
        {
            ProgressForm progress = new ProgressForm(mode, total);
            progress.ProgressParent = this;
            g_ReadWriteEnd = false;
            g_ProgressFormOn = true;
            progress.Show(this);
            progress.Updatestatus(MF_Lan.SetLan_CN_EN[status]);
            return progress;
        }

        //完成后由用户按确定关闭进度窗口
        private void MF_ProgressEnd(ProgressForm progress, int status)
        {
            progress.Updatestatus(MF_Lan.SetLan_CN_EN[status]);
            progress.buttonProgressEnable();
        }

        /// <summary>
        /// The value of a parameter line: the text after the label's '_', as the editors' Split
        /// keeps it.
        /// </summary>
        private static string MF_LineValue(string line)
        {
            string[] parts = line.Split('_');
            return parts.Length > 1 ? parts[1] : "";
        }

        private static string MF_LineValueOf(string[] lines, string label)
        {
            foreach (string line in lines)
            {
                if (line.StartsWith(label))
                {
                    return MF_LineValue(line);
                }
            }
            return null;
        }

        #region 录音
        //编辑器的读取录音按钮
        public void READRECORDDATA()
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                MF_ReadRecords(dialog.SelectedPath);
            }
        }

        /// <summary>
        /// Reads the radio's recordings into the folder, without the radio's header when
        /// RemoveRECORDDataHead is set; the number of files read.
        /// </summary>
        public int MF_ReadRecords(string folder)
        {
            if (MF_ReadWriteBusy())
            {
                return 0;
            }
            MF_Port = new PortClass();
            if (!MF_Port.Open())
            {
                MessageBox.Show(MF_Lan.SetLan_CN_EN[103], MF_Lan.SetLan_CN_EN[122], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 0;
            }
            string[] names = MF_Port.RecordNames();
            ProgressForm progress = MF_ProgressShow(MF_READ, names.Length, 107);
            for (int i = 0; i < names.Length; i++)
            {
                File.WriteAllBytes(Path.Combine(folder, names[i]), MF_Port.ReadRecord(names[i], RemoveRECORDDataHead));
                progress.ProgressInc(i + 1);
            }
            MF_ProgressEnd(progress, 92);
            return names.Length;
        }

        /// <summary>
        /// The editors' delete-recordings button: after a Yes, deletes the radio's recordings
        /// while the progress runs, and returns false; the editor's button_DelRecord_Resume is
        /// called when the delete ends. True when nothing was started.
        /// </summary>
        public bool Delete_Record_File()
        {
            Form editor = this.ActiveMdiChild;
            if (MessageBox.Show(MF_Lan.SetLan_CN_EN[90], MF_Lan.SetLan_CN_EN[123], MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return true;
            }
            if (MF_ReadWriteBusy())
            {
                return true;
            }
            PortClass port = new PortClass();
            if (!port.Open())
            {
                MessageBox.Show(MF_Lan.SetLan_CN_EN[103], MF_Lan.SetLan_CN_EN[122], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            ProgressForm progress = MF_ProgressShow(2, 1, 109);
            progress.ProgressTimeSet(true);
            Thread thread = new Thread(delegate ()
            {
                port.DeleteRecords();
                this.BeginInvoke((MethodInvoker)delegate
                {
                    progress.ProgressTimeSet(false);
                    progress.ProgressInc(1);
                    MF_ProgressEnd(progress, 94);
                    MF_DelRecordResume(editor);
                });
            });
            thread.IsBackground = true;
            thread.Start();
            return false;
        }

        /// <summary>
        /// Gives the editor its delete-recordings button back.
        /// </summary>
        private void MF_DelRecordResume(Form editor)
        {
            if (editor is A2DForm) { ((A2DForm)editor).button_DelRecord_Resume(); }
            if (editor is A2DAForm) { ((A2DAForm)editor).button_DelRecord_Resume(); }
            if (editor is A12DForm) { ((A12DForm)editor).button_DelRecord_Resume(); }
            if (editor is A10DForm) { ((A10DForm)editor).button_DelRecord_Resume(); }
        }
        #endregion
    }
}
