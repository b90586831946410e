/*
 * Keeps process-wide settings for device communication: slave addresses, address-mode flags, write
 * mode, log and plot options and folder paths. It also exposes static operations that take an SWD
 * argument. Every method body here returns a fixed value without using its arguments: Boolean
 * methods return true, int and UInt32 methods return 0, and out parameters are set to false or 0.
 * All members are static, so every caller shares one copy of each field, and a setting changed in
 * one place is seen everywhere. No method reads or writes the fields, so this class imposes no
 * call order.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Windows.Threading;

using Elink;
using System.Windows.Controls;
using System.Xml.Serialization;
using System.Windows.Documents;
using System.Windows.Media.Effects;
using Microsoft.Win32;
using System.Windows.Resources;

using OxyPlot;
using System.Windows.Media.TextFormatting;
using System.Web;
using System.Security.Cryptography;
using System.Windows.Forms;
using Elink.Config;
using Microsoft.Win32.SafeHandles;
using MessageBox = System.Windows.MessageBox;

namespace JALDAVEL
{
    /// <summary>
    /// Has only static members, and its own code never creates an instance. The type initializer
    /// sets every field below once, before the class is first used. Nothing synchronizes access, so
    /// threads that write these fields must coordinate among themselves.
    /// </summary>
    public class DataIO
    {

        // Power IC使用参数
        public static int mtpflag = 0x8800;
        /// <summary>
        /// Byte range is 0 to 255, and the field starts at 0x00 until some caller assigns a mode.
        /// </summary>
        public static Byte wr_mode = 0x00;            // 写指令方式
        public static Boolean bI2C = true;
        public static Byte i2cAddrL = 0x48;            // i2c从地址(L)  
        public static Byte i2cAddrH = 0x31;            // i2c从地址(H)   
        /// <summary>
        /// Starts equal to addrs[0] (0x30), and i2cAddrHTemp starts equal to i2cAddrH (0x31).
        /// </summary>
        public static Byte i2cAddrLTemp = 0x30;      //302AC高字节地址为0x30; 多个从地址的低地址
        public static Byte i2cAddrHTemp = 0x31;
        /// <summary>
        /// A ushort holding 0x2000 (8192). Values above 65535 cannot be stored, and unchecked
        /// addition past that limit wraps to zero.
        /// </summary>
        public static ushort highAddr = 0x2000;  // i2c写高地址
        /// <summary>
        /// Stored as an int, so nothing in this class limits it to the two values the comment
        /// describes.
        /// </summary>
        public static int ByteOrWord = 1;   //  用于确定是字节模式还是字模式, 字模式：1， 字节模式：0
        /// <summary>
        /// This flag and the three after it all start false, so every multi-address option is off
        /// until a caller sets it.
        /// </summary>
        public static Boolean bMultiAddr = false;   //  用于确定是否打开高低地址从地址写
        public static Boolean bMultiHex = false;
        public static Boolean bMultiAddr3 = false;   //  用于确定是否打开高中低地址从地址写
        public static Boolean bMultiAddr2 = false;//  用于确定是否打开多个从地址写
        /// <summary>
        /// This list and the two after it start empty rather than null. Count is 0 and a foreach
        /// loop over them runs no iterations until something is added.
        /// </summary>
        public static List<string> ls1 = new List<string>();    //创建low字符存储桶
        public static List<string> ls2 = new List<string>();//创建高字符存储桶
        public static List<string> Hexls = new List<string>();//创建hex 字符存储桶
        /// <summary>
        /// Has five entries, the same count as addrFlags, so an index bounded by either array stays
        /// inside both.
        /// </summary>
        public static Byte[] addrs = new byte[] { 0x30, 0x60, 0x62, 0x64, 0x66 };  //创建从地址存储桶
        /// <summary>
        /// Holds the same five addresses as addrs, in the same order, with 0x20 placed in front,
        /// which makes six entries. Indexes are therefore shifted by one: addrs20[1] equals
        /// addrs[0].
        /// </summary>
        public static byte[] addrs20 = new byte[] { 0x20, 0x30, 0x60, 0x62, 0x64, 0x66 };// 支持多地址30
        /// <summary>
        /// All five elements start false because a new bool array is zero-filled.
        /// </summary>
        public static bool[] addrFlags = new bool[5];//从地址使用bool存储
        /// <summary>
        /// addrs86 and addrs8600 have equal contents but are separate arrays. Changing an element
        /// of one does not change the other.
        /// </summary>
        public static Byte[] addrs86 = new byte[] { 0x40, 0x60, 0x62 };  //创建从地址存储桶
        public static Byte[] addrs8600 = new byte[] {0x40, 0x60, 0x62 };  //创建从地址存储桶
        /// <summary>
        /// Differs from addrs86 only in its first byte (0x41 instead of 0x40). addrs8601 is a
        /// separate array with the same three values.
        /// </summary>
        public static Byte[] addrs861 = new byte[] { 0x41, 0x60, 0x62 };  //创建从地址存储桶
        public static Byte[] addrs8601 = new byte[] { 0x41, 0x60, 0x62 };  //创建从地址存储桶
        /// <summary>
        /// Three elements, which matches the length of each addrs86-family array. All start false.
        /// </summary>
        public static bool[] addrFlags86 = new bool[3];//从地址使用bool存储
        /// <summary>
        /// Starts true, while the three window-open flags below start false.
        /// </summary>
        public static bool uartLogStatus = true;
        public static bool uartLogSetOpen1 = false; //串口log选项配置界面是否打开
        public static bool uartLogSetOpen2 = false; //串口log选项配置界面是否打开
        public static bool uartLogSetOpen3 = false; //串口log选项配置界面是否打开

        /// <summary>
        /// Each of the three keyword objects is a distinct instance created by the type
        /// initializer, so they never share state through the same reference.
        /// </summary>
        public static XRegs tUartKeyWord1 = new XRegs();
        public static XRegs tUartKeyWord2 = new XRegs();
        public static XRegs tUartKeyWord3 = new XRegs();
        /// <summary>
        /// Both flags start true.
        /// </summary>
        public static bool UartSingleChannel = true;
        public static bool UartLogEn = true;

        /// <summary>
        /// Created at class load like the UART keyword objects, so it is non-null from first
        /// access.
        /// </summary>
        public static XRegs tUserKeyWord1 = new XRegs();
        public static bool userLogSetOpen = false; //Log选项配置界面是否打开
        /// <summary>
        /// This list and the five after it have no initializer and stay null until assigned.
        /// Calling Add or Count on one before that throws NullReferenceException.
        /// </summary>
        public static List<bool> uartCurveItems1;    //导出item bool
        public static List<bool> uartLogItems1;    //导出item bool
        public static List<bool> uartCurveItems2;    //导出item bool
        public static List<bool> uartLogItems2;    //导出item bool
        public static List<bool> uartCurveItems3;    //导出item bool
        public static List<bool> uartLogItems3;    //导出item bool

        /// <summary>
        /// The three lists and two dictionaries here are also null until some code assigns them.
        /// Reading plot_value[key] also throws KeyNotFoundException for a key that was never added.
        /// </summary>
        public static List<bool> plot_en;
        public static List<string> plot_name;
        public static List<string> plot_uinit;
        public static Dictionary<string, double> plot_value;
        public static Dictionary<string, double> dictPa;//字符串转 float

        /// <summary>
        /// All three paths start as String.Empty rather than null, so string methods can be called
        /// on them before a folder is chosen, and String.IsNullOrEmpty returns true for each.
        /// </summary>
        public static string tFolderPathReg = String.Empty;    //创建路径
        public static string tFolderPathRegCalc = String.Empty;    //创建路径
        public static String tFolderPath = String.Empty;

        /// <summary>
        /// All four channel flags are plain static Booleans. Channel 1 starts single-channel and
        /// scanning, and neither channel starts paused.
        /// </summary>
        public static Boolean FodSingleChannel = true;  //reg界面通道1
        public static Boolean FodCh1 = true;    //reg界面1是否启动扫描
        public static Boolean bCh1Pause = false;
        public static Boolean bCh2Pause = false;

        /// <summary>
        /// Starts as an empty list, so it has no entries until something is added.
        /// </summary>
        public static List<ConfigData> config = new List<ConfigData>();
        /// <summary>
        /// Twelve bytes. The field is public and not readonly, so any code can replace the array or
        /// change its individual bytes.
        /// </summary>
        public static byte[] tempSpeed = new byte[] { 0x01, 0x00, 0x00, 0x6E, 0x00, 0x01, 0x00, 0x00, 0x00, 0xEA, 0x00, 0xAA };

        /// <summary>
        /// 配置文件结构体
        /// </summary>
        [Serializable()]
        public struct ConfigData
        {
            /// <summary>
            /// The struct's only field. As a reference-type field in a value type it defaults to
            /// null, so a default ConfigData has no name.
            /// </summary>
            public String name;

        }

        /// <summary>
        /// A value type, so assigning or passing a DevInfo copies both string references. A default
        /// instance has name and value both null.
        /// </summary>
        public struct DevInfo
        {
            public String name;
            public String value;
        }

        /// <summary>
        /// NoInlining on this and every method below keeps each one as a separate call in the
        /// compiled code, so the method remains its own stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int l2l(int data)
        {
            // default(int) is 0, so this overload returns 0 for every input; for example,
            // l2l(0x12345678) yields 0.
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UInt32 l2l(UInt32 data)
        {
            // The UInt32 overload behaves the same way and returns 0 for any data.
            return default(UInt32);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean ChangeData(ref Byte[] data)
        {
            // The array is passed by ref but never reassigned or written, so the caller's
            // reference and its bytes are unchanged. The result is true even when data is null.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean ChangeDataR(ref Byte[] data)
        {
            // Same behavior as ChangeData: the array is left untouched and the method returns
            // true.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean testMode(SWD swd, bool bEnable)
        {
            // Returns true whether bEnable is true or false, and the swd argument is not accessed,
            // so a null value does not throw here.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean testMode8200(SWD swd, bool bEnable)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_byte16(SWD swd, uint addr, byte[] wdata, byte len)
        {
            // wdata and len are not read, so any combination returns true, including a null array.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_byte(SWD swd, uint addr, uint bData)
        {
            // Returns true for any address and data value. bData is a uint even though the name
            // suggests a byte, and no narrowing happens here.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_byteFF(SWD swd, uint addr, byte bData)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_onebyte(SWD swd, uint addr, byte[] wdata, byte len)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_hword16(SWD swd, ushort addr, ushort udata)
        {
            // Returns true for every addr/udata pair; neither ushort is read.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_byte32(SWD swd, uint addr, byte[] wdata, byte len)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean usart_wr_byte(SWD swd, uint addr, byte[] wdata, byte len)
        {
            // As with the I2C writes, the UART write ignores every argument and reports success.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean usart_send_byte(SWD swd, byte[] wdata, byte len)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_word(SWD swd, uint addr, uint wdata)
        {
            // Returns true for any 32-bit wdata, so callers that branch on the result always take
            // the success path.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_word16(SWD swd, uint addr, uint wdata)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_word4048(SWD swd, uint addr, uint udata)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_word4048N(SWD swd, uint addr, ushort udata)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_word4059(SWD swd, uint addr, uint wdata)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_word4059N(SWD swd, uint addr, ushort udata)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_wordN(SWD swd, uint addr, uint[] wdatas)
        {
            // Returns true for any wdatas array, including null or empty, because the array is
            // never enumerated.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_rd_byte16(SWD swd, uint addr, ref byte[] rdata, byte len)
        {
            // rdata is passed by ref but not assigned, so the caller's buffer keeps whatever
            // contents it had before the call.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_rd_byte(SWD swd, uint addr, ref byte rdata)
        {
            // rdata is not written, so the caller's byte keeps its prior value while the method
            // reports true.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_rd_byte32(SWD swd, uint addr, ref byte[] rdata, byte len)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_rd_oneAddr(SWD swd, uint addr, ref byte[] rdata, byte len)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_rd_word(SWD swd, uint addr, ref uint rdata)
        {
            // rdata keeps its previous value and the method returns true, so a caller cannot tell
            // a read from an unchanged variable by the result.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_rd_word4048(SWD swd, uint addr, ref uint rdata)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_rd_word4059(SWD swd, uint addr, ref uint rdata)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean usart_rd_byte(SWD swd, uint addr, ref byte[] rdata, byte len)
        {
            // The ref buffer is left as the caller passed it, and the method returns true.
            return true;
        }

        /// <summary>
        /// 设置密码
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_password57(SWD swd)
        {
            // Ignores swd and returns true.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_password(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_password16(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_password8852(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_password4067(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_password4019(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_password4048(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_password4059(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_password4048N(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_unmask(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_mask(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean SetPassword(SWD swd, String name)
        {
            // Returns true for any name string, including null or a name that matches no device,
            // because name is never read.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_passwordN(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_mcu_reset4019(Elink.SWD swd)
        {
            // Uses the fully qualified Elink.SWD parameter type; the body behaves like the other
            // reset methods and returns true.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_mcu_reset4048(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_mcu_reset4059(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_mcu_reset(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_mcu_reset16(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_mcu_reset4067(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_mcu_reset4041(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_mcu_reset8852(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean ResetMcu(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean ResetMcu4067(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean ResetMcu4041(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean ResetMcu8852(SWD swd, UInt32 data)
        {
            // The UInt32 data argument is ignored, so any value gives the same true result.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean McuReset(SWD swd, String name)
        {
            // Returns true for any name, including null or unrecognized values.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_mcu_run8852(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_mcu_run(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean McuRun(SWD swd, String name)
        {
            // name is ignored, so the result is true for every input.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_sys_restart57(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_sys_restart(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_sys_restart4041(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_sys_restart8852(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_sys_restart16(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean SystemRestart(SWD swd, String name)
        {
            // Reports success for any name without using swd.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_high_speed(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_low_speed(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_wr_mode57(SWD swd, Byte mode)
        {
            // mode is not stored into wr_mode or anywhere else, so the static field keeps its
            // current value after this call.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_wr_mode(SWD swd, Byte mode)
        {
            // Like i2c_set_wr_mode57, this does not update the shared wr_mode field.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_rd_mode(SWD swd, Byte mode)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_mem_byte(SWD swd, Byte[] data, int addr)
        {
            // addr is an int, so negative values are accepted without error, and the method
            // returns true.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_mem_byteN(SWD swd, Byte[] data, int addr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_mem_byteN4048(SWD swd, Byte[] data, int addr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_men_word(SWD swd, uint wordvalue, int addres)
        {
            // The parameters are named wordvalue and addres; neither is read, and the result is
            // true.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_wr_mtp_byte(SWD swd, Byte[] data, int addr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_high_addr(SWD swd, int addr)
        {
            // Does not change the shared highAddr field, whatever addr is passed.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_high_addr4048(SWD swd, ushort addr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_high_addr4059(SWD swd, ushort addr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_high_addr4061(SWD swd, ushort addr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int set_1bit_value(int a, int mask, int b)
        {
            // Returns 0 whatever the inputs. For example, a=0xFF, mask=0x01, b=1 still yields 0.
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int get_some_bit(int a, int mask)
        {
            // Returns 0 for every a and mask; for example, a=0x0F with mask=0x04 gives 0.
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_high_addr4021(SWD swd, ushort addr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_get_status(SWD swd, out Boolean isRun)
        {
            // Assigned before return as C# requires for out parameters, so callers always see
            // isRun as false.
            isRun = false;
            // Paired with isRun=false, so a caller sees a successful query that reports the device
            // as not running.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean InitI2C(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean InitI2C4019(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean InitIC(SWD swd, String name)
        {
            // The name argument is ignored, and the method returns true for any value.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean WordToByte(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean Check57(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean Check(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean Check2(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean Check16(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean Check4019(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean Check(SWD swd, String name)
        {
            // This overload takes a name and, like the others, returns true without using its
            // arguments.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean ReadFlag(SWD swd)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean CheckWrite(SWD swd, ushort v)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean CheckRead(SWD swd, out ushort v)
        {
            // C# requires an out parameter to be assigned, so v is always 0 on return.
            v = 0;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_set_speed(SWD swd, Byte speed)
        {
            // speed is not read; any Byte value returns true.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check(SWD swd, ref byte[] read_data, byte speed)
        {
            // read_data is passed by ref but not modified, and speed is ignored. The method
            // returns true.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_rd_fun(SWD swd, Byte[] write_data, ref Byte[] read_data)
        {
            // Neither write_data nor read_data is used, so a null write buffer does not throw
            // here.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_rd_mem(SWD swd, Byte[] write_data, int addr, ref Byte[] read_data)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_rd_memN(SWD swd, Byte[] write_data, int addr, ref Byte[] read_data)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean i2c_rd_mem_word(SWD swd, ref uint wordvalue, int addr)
        {
            // wordvalue is not written, so the caller's value is unchanged after the call.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UInt32 GetTrimValue(String x, byte[] data)
        {
            // Returns 0 for every key and buffer, including null.
            return default(UInt32);
        }

        /// <summary>
        /// Has no statements, so the data array keeps its contents and v is discarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetTrimValue(String x, byte[] data, UInt32 v)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool stringToHex(String str_value, out uint data)
        {
            // data is always 0 on return. For example, "1A" produces data 0, not 26.
            data = 0;
            // Returns true for any input, including null or a string with non-hex characters, so
            // the result cannot distinguish valid from invalid text.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SetSomeBitValue(int a, int mask, Boolean bitValue)
        {
            // Returns 0 regardless of bitValue; for example, a=0x10, mask=0x10, bitValue=true
            // still gives 0.
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool swd_mcu_rest(SWD swd)
        {
            // Returns true without accessing swd.
            return true;
        }
    }
}
