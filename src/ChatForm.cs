/*
 * Shows one chat conversation and sends new messages over the connection held by MainForm. Load
 * rebuilds the history from SANobjects.Chat. The current connection's own entries are
 * right-aligned with only a time header; the others are left-aligned with time and sender name.
 * btnSend_Click echoes the typed text locally before sending it as a '°'-separated string.
 * newMessage appends incoming text from any thread. The public shown flag tracks whether the
 * window is open.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace ObroTia
{
    public partial class Chat : Form
    {
        /// <summary>
        /// Set to true in Load and back to false by both closing handlers, so it only reads true
        /// between opening and closing the window.
        /// </summary>
        public bool shown;

        public Chat()
        {
            InitializeComponent();
            // pictSend is moved into the button's own Controls, so Top 10 and Left 15 are relative
            // to the button. The icon sits on the button's left edge, and the leading spaces in
            // the button text keep the label clear of it.
            pictSend.Top = 10;
            pictSend.Left = 15;
            btnSend.Controls.Add(pictSend);
        }

        private void Chat_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            shown = true;
            rtbVerlauf.Clear();
            rtbSend.Clear();
            // Every stored message is re-rendered from scratch, because the history box was
            // cleared just above. Reopening the window therefore never duplicates entries.
            for (int x = 0; x < SANobjects.Chat.Count; x++)
            {
                if (MainForm.tcpIPconnectionID == SANobjects.Chat[x].Cid)
                {
                    // The start offset is taken before AppendText so that Select covers exactly
                    // the new text. For example, with 40 characters already present and
                    // "12:00:05\n" appended (9 characters), the selection spans 40 to 48, and only
                    // those characters turn red and right-aligned.
                    int iStart = rtbVerlauf.TextLength;
                    string str = SANobjects.Chat[x].time.ToString("HH:mm:ss") + "\n";
                    rtbVerlauf.AppendText(str);
                    rtbVerlauf.Select(iStart, str.Length);
                    rtbVerlauf.SelectionColor = System.Drawing.Color.Red;
                    rtbVerlauf.SelectionAlignment = HorizontalAlignment.Right;

                    iStart = rtbVerlauf.TextLength;
                    string strN = SANobjects.Chat[x].text + "\n";
                    rtbVerlauf.AppendText(strN);
                    rtbVerlauf.Select(iStart, strN.Length);
                    rtbVerlauf.SelectionAlignment = HorizontalAlignment.Right;
                    rtbVerlauf.ScrollToCaret();
                }
                else
                {
                    int iStart = rtbVerlauf.TextLength;
                    string str = SANobjects.Chat[x].time.ToString("HH:mm:ss") + " - " + 
                                 SANobjects.Chat[x].name + "\n";
                    rtbVerlauf.AppendText(str);
                    rtbVerlauf.Select(iStart, str.Length);
                    rtbVerlauf.SelectionColor = System.Drawing.Color.Red;
                    rtbVerlauf.SelectionAlignment = HorizontalAlignment.Left;

                    iStart = rtbVerlauf.TextLength;
                    string strN = SANobjects.Chat[x].text + "\n";
                    rtbVerlauf.AppendText(strN);
                    rtbVerlauf.Select(iStart, strN.Length);
                    rtbVerlauf.SelectionAlignment = HorizontalAlignment.Left;
                    rtbVerlauf.ScrollToCaret();
                }
            }
            rtbSend.Focus();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            int iStart = rtbVerlauf.TextLength;
            string str = DateTime.Now.ToString("HH:mm:ss") + "\n";
            rtbVerlauf.AppendText(str);
            rtbVerlauf.Select(iStart, str.Length);
            rtbVerlauf.SelectionColor = System.Drawing.Color.Red;
            rtbVerlauf.SelectionAlignment = HorizontalAlignment.Right;

            iStart = rtbVerlauf.TextLength;
            string strN = rtbSend.Text + "\n";
            rtbVerlauf.AppendText(strN);
            rtbVerlauf.Select(iStart, strN.Length);
            rtbVerlauf.SelectionAlignment = HorizontalAlignment.Right;
            rtbVerlauf.ScrollToCaret();

            // The wire string is connection id, then 36, then the time as three separate fields,
            // then the sender name and the cleaned text. Every field ends in '°' and the string
            // ends in '*'. Connection 5 at 14:03:09 gives a string starting "5°36°14°03°09°". The
            // local echo above shows the raw text, while only the cleaned text is sent.
            string senderoutput = MainForm.tcpIPconnectionID.ToString() + "°36°";
            senderoutput = senderoutput + DateTime.Now.ToString("HH°mm°ss°");
            senderoutput = senderoutput + SANobjects.Name + "°";
            senderoutput = senderoutput + ETBeingabe.clean(rtbSend.Text) + "°*";

            MainForm.sendstring(senderoutput);
            rtbSend.Clear();
        }

        public void newMessage(DateTime time, string name, string message)
        {
            // When called from a thread that does not own the form, the call is marshalled onto
            // the UI thread and re-enters this method there. The early return keeps the append
            // from also running on the calling thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    newMessage(time, name, message);
                }));
                return;
            }

            int iStart = rtbVerlauf.TextLength;
            string str = time.ToString("HH:mm:ss") + " - " + name + "\n";
            rtbVerlauf.AppendText(str);
            rtbVerlauf.Select(iStart, str.Length);
            rtbVerlauf.SelectionColor = System.Drawing.Color.Red;
            rtbVerlauf.SelectionAlignment = HorizontalAlignment.Left;

            iStart = rtbVerlauf.TextLength;
            string strN = message + "\n";
            rtbVerlauf.AppendText(strN);
            rtbVerlauf.Select(iStart, strN.Length);
            rtbVerlauf.SelectionAlignment = HorizontalAlignment.Left;
            rtbVerlauf.ScrollToCaret();
        }

        private void Chat_FormClosed(object sender, FormClosedEventArgs e)
        {
            shown = false;
        }

        /// <summary>
        /// This overload handles FormClosing, so shown is already false while the close is still in
        /// progress.
        /// </summary>
        private void Chat_FormClosed(object sender, FormClosingEventArgs e)
        {
            shown = false;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees each key first. Marking the separator characters as
        /// handled keeps them out of rtbSend when typed.
        /// </summary>
        private void Chat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '°')
                e.Handled = true;
            if (e.KeyChar == '*')
                e.Handled = true;
            if (e.KeyChar == '^')
                e.Handled = true;
            if (e.KeyChar == '~')
                e.Handled = true;
        }
    }
}
