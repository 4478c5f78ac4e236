namespace SyveTro
{
    #region namespace
    using System;
    using System.Text;
    using System.Windows.Forms;
    using static SyveTro.PublicClass;
using System.Resources;
    #endregion
    /// <summary>
    /// A1D 基本参数
    /// </summary>
    public partial class A1DForm
    {
        /// <summary>
        /// 设置和获取基本参数
        /// </summary>
        public PublicClass.BasicParameter A1D_BasicPara_Ext
        {
            // Returns and replaces the reference itself, so callers share the same object with
            // this form.
            get { return A1D_BasicPara; }
            set { A1D_BasicPara = value; }
        }

        /// <summary>
        /// 基本参数一些组件的初始化
        /// </summary>
        public void A1D_BasicPara_ComponentInit()
        {
            // Passwords are limited to 8 characters and the VOX delay text to 4, enough for a
            // value such as "10.0".
            this.textBox_CodePlugPWd.MaxLength = 8;
            this.textBox_VerifyPWd.MaxLength = 8;
            this.textBox_VoxDelayTime.MaxLength = 4;
        }

        #region 基本参数默认值与初始化
        /// <summary>
        /// 基本参数默认值
        /// </summary>
        private void A1D_BasicPara_DefaultValue()
        {
            // Each numeric value here is a combo box index, not a physical value, and must be in
            // range for its box when A1D_BasicPara_UIDis applies it.
            A1D_BasicPara.str_CodeplugPW = "";//code plug解析密码，用户自定义
            A1D_BasicPara.str_VerifyPW = "";//code plug解析验证密码，用户自定义
            A1D_BasicPara.str_ConfirmPW = "";//code plug解析确保密码，用户自定义，本系统添加此功能主要是为了应对用户忘记密码情况
            A1D_BasicPara.str_PwrOnContent = "VELVEMEX";//开机显示文字，用户自定义
            // Kept in the one-decimal form that Time_Range produces.
            A1D_BasicPara.str_VOXDelayTime = "2.0";                         //VOX的门限时间，半双工情况下生效
            A1D_BasicPara.int_SQLevel = 3;                                  //SQ静噪接听门限，默认为3                                  
            A1D_BasicPara.int_BatteryMode = 4;                              //收发节电模式，默认1:2:1
            A1D_BasicPara.int_SaveModeDelay = 0;                            //延迟进入节电模式的时间，默认为关闭
            A1D_BasicPara.int_BackLight = 1;                                //背光默认为开启
            A1D_BasicPara.int_BackLightTime = 0;                            //背光保留时间
            A1D_BasicPara.int_KeyLock = 0;                                  //按键锁定
            A1D_BasicPara.int_ReverseBurst = 2;                             //反向突发发射，默认开启
            A1D_BasicPara.int_MenuReset = 6;                                //菜单模式自动复位时间，默认10s
            A1D_BasicPara.int_Language = 1;                                 //菜单语言，默认英文
            A1D_BasicPara.int_RemoteMonitor = 0;             //遥控监控模式。默认禁止遥控
            A1D_BasicPara.int_RecordingStandby = 0;                         //录制待机模式，默认关闭
            A1D_BasicPara.int_ESCAlert = 0;                                 //ESC关闭警示，默认关闭
            A1D_BasicPara.int_InterferenceSuppressor = 0;                   //抗干扰抑制，默认关闭
            A1D_BasicPara.int_OnDisplay = 2;                                //显示信息类型，默认显示机品名卡名
            A1D_BasicPara.int_TOT = 1;                                      //TOT超时控制，默认20s
            A1D_BasicPara.int_TOTWaming = 0;                 //TOT预警，默认禁止
            A1D_BasicPara.int_TOTReKey = 2;                                 //TOT再触发时间，默认10s
            A1D_BasicPara.int_TOTReset = 1;                                 //TOT复位，默认5s
            A1D_BasicPara.int_VOX = 1;                                      //VOX
            A1D_BasicPara.int_Sensitivity = 5;                              //VOX的灵敏度,默认为5
            A1D_BasicPara.int_SelectZone = 2;                               //选区模式
            A1D_BasicPara.int_MRMode = 1;                                   //MR模式
            A1D_BasicPara.int_HomeChMode = 0;                               //首页频道模式
            A1D_BasicPara.int_PWRChIndex = 0;                               //开机频道序列
            A1D_BasicPara.int_PWRZone = 0;                                  //开机区号
            A1D_BasicPara.int_WorkZone = 2;//工作区选择
        }
        /// <summary>
        /// 基本参数界面初始化
        /// </summary>
        private void A1D_BasicPara_UIDis()
        {
            // Setting SelectedIndex raises each box's handler, which writes the same value back
            // into A1D_BasicPara.
            textBox_CodePlugPWd.Text = A1D_BasicPara.str_CodeplugPW;         //code plug解析密码，用户自定义
            textBox_VerifyPWd.Text = A1D_BasicPara.str_VerifyPW;                    //code plug解析验证密码，用户自定义
            textBox_VoxDelayTime.Text = A1D_BasicPara.str_VOXDelayTime;
            textBox_PwOnContent.Text = A1D_BasicPara.str_PwrOnContent;
            comboBox_SQLevel.SelectedIndex = A1D_BasicPara.int_SQLevel;                                  //SQ静噪接听门限
            comboBox_SBatModel.SelectedIndex = A1D_BasicPara.int_BatteryMode;                              //收发节电模式
            comboBox_SBatDelay.SelectedIndex = A1D_BasicPara.int_SaveModeDelay;                    //延迟进入节电模式的时间
            comboBox_BackLight.SelectedIndex = A1D_BasicPara.int_BackLight;                                 //背光
            comboBox_BackLightTime.SelectedIndex = A1D_BasicPara.int_BackLightTime;                        //背光保留时间
            comboBox_KeyLock.SelectedIndex = A1D_BasicPara.int_KeyLock;                              //按键锁定
            comboBox_ReverseBurst.SelectedIndex = A1D_BasicPara.int_ReverseBurst;                            //反向突发发射
            comboBox_MenuReTime.SelectedIndex = A1D_BasicPara.int_MenuReset;                               //菜单模式自动复位时间
            comboBox_MenuLanguage.SelectedIndex = A1D_BasicPara.int_Language;                                   //菜单语言
            comboBox_RemoteMonitor.SelectedIndex = A1D_BasicPara.int_RemoteMonitor;                              //遥控监控模式
            comboBox_RecordingStandby.SelectedIndex = A1D_BasicPara.int_RecordingStandby;              //录制待机模式
            comboBox_ESCAlert.SelectedIndex = A1D_BasicPara.int_ESCAlert;                                  //ESC关闭警示
            comboBox_Interfer.SelectedIndex = A1D_BasicPara.int_InterferenceSuppressor;                  //抗干扰抑制
            comboBox_OnDisplay.SelectedIndex = A1D_BasicPara.int_OnDisplay;                              //显示信息类型
            comboBox_TOT.SelectedIndex = A1D_BasicPara.int_TOT;                                          //TOT超时控制
            comboBox_TOTWarning.SelectedIndex = A1D_BasicPara.int_TOTWaming;                          //TOT预警
            comboBox_TOTReKey.SelectedIndex = A1D_BasicPara.int_TOTReKey;                                 //TOT再触发时间
            comboBox_TOTReset.SelectedIndex = A1D_BasicPara.int_TOTReset;                                //TOT复位
            comboBox_VOX.SelectedIndex = A1D_BasicPara.int_VOX;                                        //VOX
            comboBox_VOXSensit.SelectedIndex = A1D_BasicPara.int_Sensitivity;                           //VOX的灵敏度
            // Enabled states are set after the indexes because they read them.
            SetBackLightTime();   //有关背光
            SetVOX();
            SetTOT();

        }
        #endregion 默认值与初始化
        #region 有时间范围限制的输入框的类函数
        /// <summary>
        /// 带有时间范围限制输入框的类函数
        /// </summary>
        private bool Time_Range(ref string v_time, float v_MinTime, float v_MaxTime)   //”ref“的作用是将形式赋值会影响实参，这样比较方便进行引用其他函数
        {
            // Accepts only text that parses as a float and lies within [v_MinTime, v_MaxTime]
            // inclusive. On success the text is rewritten to one decimal, for example "2" becomes
            // "2.0"; on failure v_time is left unchanged. Parsing uses the current culture.
            float time_value = 0;
            if (!float.TryParse(v_time, out time_value))
            {
                return false;
            }
            if (time_value < v_MinTime || time_value > v_MaxTime)
            {
                return false;
            }
            else
            {
                v_time = time_value.ToString("F1");
                return true;
            }
        }
        #endregion

        #region 各对话框选项可用性更新函数
        /// <summary>
        /// 背光
        /// </summary>
        /// <param name="void"></param>
        private void SetBackLightTime()
        {
            // Index 0 means off, and the backlight time box is disabled then.
            if (comboBox_BackLight.SelectedIndex == 0)  //关闭
            {
                comboBox_BackLightTime.Enabled = false;
            }
            else
            {
                comboBox_BackLightTime.Enabled = true;
            }
        }
        /// <summary>
        /// VOX选项
        /// </summary>
        /// <param name="void"></param>
        private void SetVOX()
        {
            // VOX index 0 disables both its sensitivity box and its delay text box.
            if (comboBox_VOX.SelectedIndex == 0)  //关闭
            {
                comboBox_VOXSensit.Enabled = false;
                textBox_VoxDelayTime.Enabled = false;
            }
            else
            {
                comboBox_VOXSensit.Enabled = true;
                textBox_VoxDelayTime.Enabled = true;
            }
        }
        /// <summary>
        /// TOT
        /// </summary>
        /// <param name="void"></param>
        private void SetTOT()
        {
            // TOT index 0 disables the warning, re-key and reset boxes together.
            if (comboBox_TOT.SelectedIndex == 0)  //关闭
            {
                comboBox_TOTWarning.Enabled = false;
                comboBox_TOTReKey.Enabled = false;
                comboBox_TOTReset.Enabled = false;
            }
            else
            {
                comboBox_TOTWarning.Enabled = true;
                comboBox_TOTReKey.Enabled = true;
                comboBox_TOTReset.Enabled = true;
            }
        }
        #endregion
        #region 基本参数类函数-检验和密码更新
        /// <summary>
        /// 基本参数
        /// </summary>
        /// <param name="void"></param>
        public void BasicPara_PasswardReset()
        {
            ///密码框重置
            textBox_VerifyPWd.Text = A1D_BasicPara.str_ConfirmPW;
            // Both boxes and both stored passwords go back to str_ConfirmPW, undoing a mismatched
            // edit.
            textBox_CodePlugPWd.Text = A1D_BasicPara.str_ConfirmPW;
            //密码更新
            A1D_BasicPara.str_VerifyPW = A1D_BasicPara.str_ConfirmPW;
            A1D_BasicPara.str_CodeplugPW = A1D_BasicPara.str_ConfirmPW;
        }
        /// <summary>
        /// 基本参数CPS的确认密码读取
        /// </summary>
        /// <param name="void"></param>
        public void BasicPara_OldPasswardUpdate()
        {
            /// 进体参数框里输入parser的密码
            this.A1D_BasicPara.str_ConfirmPW = this.textBox_CodePlugPWd.Text;
        }
        /// <summary>
        /// 基本参数模块
        /// </summary>
        /// <param name="void"></param>
        public void BasicPara_GetNewPassward()
        {
            // Takes both passwords from the text boxes as they are, without checking that they
            // match.
            this.A1D_BasicPara.str_VerifyPW = this.textBox_VerifyPWd.Text;
            this.A1D_BasicPara.str_CodeplugPW = this.textBox_CodePlugPWd.Text;

        }
        #endregion 类函数  基本参数
        #region  基本参数窗口控件响应函数

        /// <summary>
        /// 验证密码
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void textBox_VerifyPWd_Leave(object sender, EventArgs e)
        {
            ///验证**要点也是要确保Codeplug的密码是一致的，通过比较两次输入的Codeplug密码和验证密码确保验证密码的准确性
            this.A1D_BasicPara.str_VerifyPW = this.textBox_VerifyPWd.Text;
            // If focus went straight to the other password box, the comparison waits until that
            // box is left, so a user can type both before being warned.
            if (splitContainer2.ActiveControl != textBox_CodePlugPWd) //只确保两处密码的准确性
            {
                if (!(A1D_BasicPara.str_VerifyPW == A1D_BasicPara.str_CodeplugPW))
                {
                    MessageBox.Show(A1D_LanValue_Array[65],
                        A1D_LanValue_Array[27], MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // On a mismatch both passwords go back to the confirmed one.
                    BasicPara_PasswardReset();
                }
            }


        }
        /// <summary>
        /// 验证密码
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void textBox_VerifyPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            ///密码框验证合法性
            if ((Char.IsNumber(e.KeyChar) == false) && (e.KeyChar != '\r') && (e.KeyChar != '\b'))
            {
                // Setting KeyChar to '\0' drops the key; only digits, Enter and Backspace get
                // through.
                e.KeyChar = '\0';
            }
            else
            {
                g_KeyPress = true;  //检查是否键盘按下
            }
        }

        /// <summary>
        /// code plug加密钥匙
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void textBox_CodePlugPWd_Leave(object sender, EventArgs e)
        {
            ///验证**要点也是要确保Codeplug的密码是一致的，通过比较两次输入的Codeplug密码和验证密码确保验证密码的准确性
            A1D_BasicPara.str_CodeplugPW = textBox_CodePlugPWd.Text;
            // Mirror of the verify box check, skipped while focus is in the verify box.
            if (splitContainer2.ActiveControl != textBox_VerifyPWd)  //只确保两处密码的准确性
            {
                if (!(A1D_BasicPara.str_VerifyPW == A1D_BasicPara.str_CodeplugPW))
                {
                    MessageBox.Show(A1D_LanValue_Array[65],
                        A1D_LanValue_Array[27], MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    BasicPara_PasswardReset();
                }
            }

        }

        /// <summary>
        /// code plug加密钥匙
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void textBox_CodePlugPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            ///密码框验证合法性
            if ((Char.IsNumber(e.KeyChar) == false) && (e.KeyChar != '\r') && (e.KeyChar != '\b'))
            {
                e.KeyChar = '\0';
            }
            else
            {
                g_KeyPress = true;  //检查是否键盘按下
            }
        }

        /// <summary>
        /// Power-On Visible Characters响应
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void textBox_PwOnContent_Leave(object sender, EventArgs e)
        {
            // Stored only when the box is left.
            A1D_BasicPara.str_PwrOnContent = textBox_PwOnContent.Text;
        }
        /// <summary>
        /// Power-On Visible Characters响应
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void textBox_PwOnContent_KeyPress(object sender, KeyPressEventArgs e)
        {
            //限制字符最大长度
            if ((e.KeyChar != '\r') && (e.KeyChar != '\b') && (e.KeyChar != '\u0003'))  //\u0003对应Ctrl+C
            {
                string str_Temp = textBox_PwOnContent.Text;
                // Length is counted in bytes of the system default encoding, so a double-byte
                // character counts as two.
                int int_MaxByte = System.Text.Encoding.Default.GetByteCount(str_Temp);//获得字节数
                // At or past the byte limit, further characters are swallowed; Enter, Backspace
                // and Ctrl+C still pass.
                if (int_MaxByte >= A1D_PowOnContent_MAXBYTE)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Power-On Visible Characters限制长度响应
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void textBox_PwOnContent_TextChanged(object sender, EventArgs e)
        {
            //限制字符最大长度
            string str_Temp = textBox_PwOnContent.Text;
            // Typing is capped in KeyPress, but pasted text is only caught here.
            int int_MaxByte = System.Text.Encoding.Default.GetByteCount(str_Temp);//获得字节数
            /// 这个程序是比较特殊的，但无前提确保字符串总长度为奇数，因为如果总字符长度为偶数，
            /// str_Temp会把汉字拆开。
            if (int_MaxByte == 13)
            {
                // Saves a copy cut to 13 bytes, used to restore the box when the text
                // grows too long.
                PowOnContent_Temp = GetString(str_Temp, 13);//为保存字符串的长度。
            }

            // Reacts when the byte count reaches 15 or more, as a paste can give.
            if (int_MaxByte >= 15)
            {
                MessageBox.Show(A1D_LanValue_Array[37],
                    A1D_LanValue_Array[27], MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                // Setting Text raises TextChanged again with the saved string.
                textBox_PwOnContent.Text = PowOnContent_Temp;
            }
        }
        /// <summary>
        /// VOX消抖时间
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void textBox_VoxDelayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只允许数字、回车、退格、小数点与Ctrl+C
            if ((char.IsNumber(e.KeyChar) == false)
                && (e.KeyChar != '\r') && (e.KeyChar != '\b') && (e.KeyChar != '.') && (e.KeyChar != '\u0003'))
            {
                // Allows digits, at most one decimal point, Enter, Backspace and Ctrl+C.
                e.KeyChar = '\0';
            }
            else if (e.KeyChar == '.') //小数点判断
            {
                if (textBox_VoxDelayTime.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = '\0';  //如果有小数点则不触发该事件
                }
            }
            else
            {
                // g_KeyPress marks that the text was edited, so the check when leaving the box
                // runs. The decimal point does not set it.
                g_KeyPress = true;
            }
        }
        /// <summary>
        /// VOX消抖时间
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyEventArgs e"></param>
        private void textBox_VoxDelayTime_KeyDown(object sender, KeyEventArgs e)
        {
            ///检查按键情况
            if (e.KeyCode == Keys.Delete)
            {
                // Delete arrives only in KeyDown, not KeyPress, so it is caught here to mark an
                // edit.
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// VOX消抖时间
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void textBox_VoxDelayTime_Leave(object sender, EventArgs e)
        {
            // The check runs only after an edit, so leaving an unchanged box shows no warning.
            if (g_KeyPress == true)//输入框可检查
            {
                //处于发射延迟时间判断
                string temp_txt = textBox_VoxDelayTime.Text;
                if (string.IsNullOrWhiteSpace(temp_txt)) //检查发射延迟时间为空
                {
                    MessageBox.Show(A1D_LanValue_Array[29],
                        A1D_LanValue_Array[27], MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // Empty input restores the last stored value.
                    textBox_VoxDelayTime.Text = A1D_BasicPara.str_VOXDelayTime;
                }
                else //如果输入框不为空时，要检查是否溢出范围
                {
                    //范围检查
                    if (!Time_Range(ref temp_txt, VOX_TIME_MIN, VOX_TIME_MAX)) //不在范围内
                    {
                        MessageBox.Show(A1D_LanValue_Array[30],
                            A1D_LanValue_Array[27], MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        textBox_VoxDelayTime.Text = A1D_BasicPara.str_VOXDelayTime;
                    }
                    else  //在范围内
                    {
                        // Shows the one-decimal form from Time_Range and stores the same text.
                        textBox_VoxDelayTime.Text = temp_txt;
                        A1D_BasicPara.str_VOXDelayTime = textBox_VoxDelayTime.Text;
                    }
                }
                // Cleared so the next leave without an edit skips the check.
                g_KeyPress = false;
            }
        }
        /// <summary>
        /// SQL接听门限
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void comboBox_SQLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SQLevel.SelectedIndex >= 0)
                A1D_BasicPara.int_SQLevel = comboBox_SQLevel.SelectedIndex;
        }
        /// <summary>
        /// SQL接听门限
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void comboBox_SQLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// SQL接听门限
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyEventArgs e"></param>
        private void comboBox_SQLevel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// 收发节电
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void comboBox_SBatModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SBatModel.SelectedIndex >= 0)
                A1D_BasicPara.int_BatteryMode = comboBox_SBatModel.SelectedIndex;
        }
        /// <summary>
        /// 收发节电
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void comboBox_SBatModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 收发节电
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyEventArgs e"></param>
        private void comboBox_SBatModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// 节电延迟
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void comboBox_SBatDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SBatDelay.SelectedIndex >= 0)
                A1D_BasicPara.int_SaveModeDelay = comboBox_SBatDelay.SelectedIndex;
        }
        /// <summary>
        /// 节电延迟
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void comboBox_SBatDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 节电延迟
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyEventArgs e"></param>
        private void comboBox_SBatDelay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 背光
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void comboBox_BackLight_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The enabled state of the backlight time box is updated only when a real selection
            // exists.
            if (comboBox_BackLight.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_BackLight = comboBox_BackLight.SelectedIndex;
                SetBackLightTime();
            }
        }
        /// <summary>
        /// 背光
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void comboBox_BackLight_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 背光
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyEventArgs e"></param>
        private void comboBox_BackLight_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// 背光时长
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void comboBox_BackLightTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_BackLightTime.SelectedIndex >= 0)
                A1D_BasicPara.int_BackLightTime = comboBox_BackLightTime.SelectedIndex;
        }
        /// <summary>
        /// 背光时长
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void comboBox_BackLightTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 背光时长
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyEventArgs e"></param>
        private void comboBox_BackLightTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// 按键锁定
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void comboBox_KeyLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_KeyLock.SelectedIndex >= 0)
                A1D_BasicPara.int_KeyLock = comboBox_KeyLock.SelectedIndex;
        }
        /// <summary>
        /// 按键锁定
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void comboBox_KeyLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 按键锁定
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyEventArgs e"></param>
        private void comboBox_KeyLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion Form2类事件函数
    }
}
