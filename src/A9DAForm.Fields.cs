using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        #region 常量
        // Page indexes of panels[].
        private const int Tree_ChannelInfo = 10;
        private const int Tree_UserDefPL = 11;
        private const int Tree_UserDefDPL = 12;
        private const int PANEL_MAX_NUM = 13;
        private const int A9DA_MAX_CH_NUM = 32;

        // Key function numbers of the Home and preset-channel keys in the key combos.
        private const int HomeKey_Index = 22;
        private const int SetKey1_Index = 23;
        private const int SetKey2_Index = 24;

        // Positions of the user-defined tones 124 to 129 in the Rx/Tx PL combos.
        private const int A9DA_CUSTOM_CTCSS_124 = 124;
        private const int A9DA_CUSTOM_CTCSS_125 = 125;
        private const int A9DA_CUSTOM_CTCSS_126 = 126;
        private const int A9DA_CUSTOM_CTCSS_127 = 127;
        private const int A9DA_CUSTOM_CTCSS_129 = 129;

        // Half a second, the interval of the prompt-clear timer.
        private const int A9DA_PROMPTCLEAR_TIMEOUT = 500;

        private const float VOX_TIME_MIN = 0.1f;
        private const float VOX_TIME_MAX = 25.5f;

        //树节点名称
        private const string BasicSet = "BasicSet";
        private const string CHInfo = "CHInfo";
        //新建联系人名称前缀
        private const string Contact = "Contact";
        private const string ServicePassWord = SetPasswordForm.ServicePassWord;
        private const string Warning = "警告";
        #endregion

        #region 全局变量
        /// <summary>
        /// Byte limit of the power-on text; the contact editing code reads it through this, so it
        /// is a field.
        /// </summary>
        private int A9DA_PowOnContent_MAXBYTE = 14;

        //panels[1]..panels[PANEL_MAX_NUM - 1]对应树节点Tag 201..212
        private Panel[] panels;
        private int tag = 0;

        //输入非法时恢复的上一次数据
        private string MSG_Temp = "";
        private string Alias_Temp = "";
        private string Rich_Temp = "";
        private string PowOnContent_Temp = "";

        private System.Timers.Timer PromptClearTimer;
        #endregion

        #region 默认参数文件
        private int DataTotal = 0;
        private int checkSUM = 0;
        private int Bytelength = 0;
        private int Rd_FileCheckSUM = 0;
        private string str_checkSUM = "";
        private string str_Bytelength = "";

        public string[] A9DA_GetPara_Ext
        {
            get { return A9DA_GetPara; }
        }

        public int A9DA_DataTotal_Ext
        {
            get { return DataTotal; }
        }
        #endregion

        #region 隐藏TreeNode的CheckBox
        private const int TVIS_STATEIMAGEMASK = 0xF000;
        private const int TVM_SETITEM = 0x113F;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref TVITEM lParam);
        #endregion
    }
}
