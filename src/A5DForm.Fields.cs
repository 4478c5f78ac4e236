/*
 * Holds the constants and per-instance state shared by the A5DForm partial class: panel indices,
 * VOX delay limits, custom tone slots, tree node names, last-valid text buffers, a prompt timer
 * and parameter-file counters, with two read-only properties exposing A5D_GetPara and DataTotal to
 * other classes.
 */
using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A5DForm : Form
    {
        #region 常量
        //信道信息、软件频点、软件数字频点界面在panels中的序号
        private const int Tree_ChannelInfo = 10;
        private const int Tree_UserDefPL = 11;
        /// <summary>
        /// Under the mapping of panels to tree tags 201..212, index 11 pairs with tag 211, which is
        /// the tag on the 软件频点 node.
        /// </summary>
        private const int Tree_UserDefDPL = 12;
        /// <summary>
        /// Length of panels, so valid indices run 0..12.
        /// </summary>
        private const int PANEL_MAX_NUM = 13;
        private const int A5D_PowOnContent_MAXBYTE = 14;
        //VOX延迟时间的范围(秒)
        private const float VOX_TIME_MIN = 0.1f;
        private const float VOX_TIME_MAX = 25.5f;

        /// <summary>
        /// Each value equals the list index of its custom entry in comboBox_RxPL and comboBox_TxPL,
        /// because index 0 there is 无 and entry n sits at index n.
        /// </summary>
        private const int A5D_CUSTOM_CTCSS_124 = 124;
        private const int A5D_CUSTOM_CTCSS_125 = 125;
        private const int A5D_CUSTOM_CTCSS_126 = 126;
        private const int A5D_CUSTOM_CTCSS_127 = 127;
        private const int A5D_CUSTOM_CTCSS_129 = 129;

        //树节点名称
        private const string BasicSet = "BasicSet";
        private const string CHInfo = "CHInfo";
        //新建联系人名称前缀
        private const string Contact = "Contact";
        private const string ServicePassWord = SetPasswordForm.ServicePassWord;
        private const string Warning = "警告";
        #endregion

        #region 全局变量
        //panels[1]..panels[PANEL_MAX_NUM - 1]对应树节点Tag 201..212
        private Panel[] panels;
        private int tag = 0;

        //输入非法时恢复的上一次数据
        private string MSG_Temp = "";
        private string Alias_Temp = "";
        private string Rich_Temp = "";
        private string PowOnContent_Temp = "";
        //短信内容编辑时按下了Ctrl
        private bool A5D_SMSContent_PressCtrl_FLAG = false;

        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread unless SynchronizingObject
        /// is set.
        /// </summary>
        private System.Timers.Timer PromptClearTimer;
        #endregion

        #region 默认参数文件
        private int DataTotal = 0;
        private int checkSUM = 0;
        private int Bytelength = 0;
        private int Rd_FileCheckSUM = 0;
        private string str_checkSUM = "";

        public string[] A5D_GetPara_Ext
        {
            get { return A5D_GetPara; }
        }

        public int A5D_DataTotal_Ext
        {
            get { return DataTotal; }
        }
        #endregion
    }
}
