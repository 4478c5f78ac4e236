using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        #region 常量
        // Page indexes of panels[].
        private const int Tree_ChannelInfo = 10;
        private const int Tree_UserDefPL = 11;
        private const int Tree_UserDefDPL = 12;
        private const int PANEL_MAX_NUM = 13;
        private const int A2DA_PowOnContent_MAXBYTE = 14;

        // Key function numbers of the Home and preset-channel keys in the key combos.
        private const int HomeKey_Index = 20;
        private const int SetKey1_Index = 21;
        private const int SetKey2_Index = 22;

        // Positions of the user-defined tones 124 to 129 in the Rx/Tx PL combos.
        private const int A2DA_CUSTOM_CTCSS_124 = 124;
        private const int A2DA_CUSTOM_CTCSS_125 = 125;
        private const int A2DA_CUSTOM_CTCSS_126 = 126;
        private const int A2DA_CUSTOM_CTCSS_127 = 127;
        private const int A2DA_CUSTOM_CTCSS_129 = 129;

        private const float VOX_TIME_MIN = 0.1f;
        private const float VOX_TIME_MAX = 25.5f;

        // Names of the tree nodes the page switch and the zone boxes look for.
        private const string CHInfo = "CHInfo";
        private const string BasicSet = "BasicSet";

        // Typed into the service password box, it unlocks the service note.
        private const string ServicePassWord = SetPasswordForm.ServicePassWord;
        private const string Warning = "警告";
        #endregion

        /// <summary>
        /// The number of channels of this model. Set_DefPara reads it through this, so it is a
        /// field.
        /// </summary>
        private int A2DA_MAX_CH_NUM = 64;

        private Panel[] panels;
        private int tag = 0;
        private System.Timers.Timer PromptClearTimer;

        // Last text within the byte limits, put back when an edit goes past them.
        private string MSG_Temp;
        private string Alias_Temp;
        private string Rich_Temp;
        private string PowOnContent_Temp = null;

        string str_checkSUM;    //!<  the text checkSUM_
        string str_Bytelength;  //!<  the text Bytelength_
        int checkSUM = 0;
        int DataTotal = 0;      //!<  来记录一共有多少行
        int Bytelength = 0;
        int Rd_FileCheckSUM = 0;

        /// <summary>
        /// The parameter lines A2DA_Get_DefPara wrote; the first A2DA_DataTotal_Ext of them hold
        /// data.
        /// </summary>
        public string[] A2DA_GetPara_Ext
        {
            get { return A2DA_GetPara; }
        }

        public int A2DA_DataTotal_Ext
        {
            get { return DataTotal; }
        }

        #region 树节点复选框
        private const int TVM_SETITEM = 0x113F;
        private const int TVIS_STATEIMAGEMASK = 0xF000;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref TVITEM lParam);
        #endregion
    }
}
