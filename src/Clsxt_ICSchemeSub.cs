/*
 * One key/value detail row of a scheme, tied to its header by HInterID.
 */
using System;
using System.Windows.Forms;

namespace Pub_Control
{
    public class Clsxt_ICSchemeSub
    {
        //类模块级变量
        public long HInterID;
        public long HEntryID;
        public String HKey;
        public String HValue;
    }
}
