/*
 * Declares the Win32 user32 calls that register and remove a system-wide hotkey tied to a window
 * handle, plus a flags enum for the modifier keys. A hotkey registered with a window and id is
 * released by passing the same window and id to UnregisterHotKey, and while registered Windows
 * posts WM_HOTKEY messages to that window.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NORRORIO.API
{
    class HotKey
    {
        /// <summary> 
        /// 定义了辅助键的名称（将数字转变为字符以便于记忆，也可去除此枚举而直接使用数值） 
        /// </summary> 
        [Flags()]
        public enum KeyModifiers
        {
            /// <summary>
            /// Zero means the key must be pressed alone, with no modifier held.
            /// </summary>
            None = 0,
            /// <summary>
            /// The values are single bits that can be OR-ed together, e.g. Ctrl | Shift gives 6,
            /// matching the modifier flags RegisterHotKey expects.
            /// </summary>
            Alt = 1,
            Ctrl = 2,
            Shift = 4,
            WindowsKey = 8
        }

        /// <summary> 
        /// 用于注册快捷键的方法 
        /// </summary> 
        /// <param name="hWnd">要定义热键的窗口的句柄</param> 
        /// <param name="id">定义热键ID（不能与其它ID重复）</param> 
        /// <param name="fsModifiers">标识热键是否在按Alt、Ctrl、Shift、Windows等键时才会生效</param> 
        /// <param name="vk">定义热键的内容</param> 
        /// <returns>如果函数执行成功，返回值不为0。如果函数执行失败，返回值为0。要获得更多的错误信息，请调用GetLastError</returns> 
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(
            System.IntPtr hWnd,
            int id,
            KeyModifiers fsModifiers,
            Keys vk
        );

        /// <summary> 
        /// 取消快捷键的方法 
        /// </summary> 
        /// <param name="hWnd">要取消热键的窗口的句柄</param> 
        /// <param name="id">要取消热键的ID</param> 
        /// <returns>如果函数执行成功，返回值不为0。如果函数执行失败，返回值为0。要获得更多的错误信息，请调用GetLastError</returns> 
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterHotKey(
            System.IntPtr hWnd,
            int id
        );


    }
}
