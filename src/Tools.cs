using System.Drawing;
using System.Windows.Forms;

namespace RenvaNex
{
    public static class Tools
    {
        /// <summary>
        /// Asks for a line of text. The box starts with <paramref name="value"/>; OK hands the
        /// edited text back in it, Cancel leaves it as it was.
        /// </summary>
        public static DialogResult ShowTextInputDialog(string prompt, ref string value)
        {
            TextBox txtValue = new TextBox();
            txtValue.Text = value;

            DialogResult result = ShowInputDialog(prompt, txtValue);
            if (result == DialogResult.OK)
                value = txtValue.Text;
            return result;
        }

        /// <summary>
        /// Shows a small modal dialog with the prompt, the input controls below each other, and
        /// OK and Cancel.
        /// </summary>
        internal static DialogResult ShowInputDialog(string prompt, params Control[] inputs)
        {
            using (Form dialog = new Form())
            {
                Label lblPrompt = new Label();
                lblPrompt.Text = prompt;
                lblPrompt.AutoSize = true;
                lblPrompt.Location = new Point(12, 12);
                dialog.Controls.Add(lblPrompt);

                int top = 36;
                foreach (Control input in inputs)
                {
                    input.Location = new Point(12, top);
                    input.Width = 260;
                    dialog.Controls.Add(input);
                    top += 30;
                }

                Button btnOK = new Button();
                btnOK.Text = "OK";
                btnOK.DialogResult = DialogResult.OK;
                btnOK.Location = new Point(116, top + 6);
                dialog.Controls.Add(btnOK);

                Button btnCancel = new Button();
                btnCancel.Text = "Cancel";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.Location = new Point(197, top + 6);
                dialog.Controls.Add(btnCancel);

                dialog.Text = Application.ProductName;
                dialog.ClientSize = new Size(284, top + 42);
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.MaximizeBox = false;
                dialog.MinimizeBox = false;
                dialog.AcceptButton = btnOK;
                dialog.CancelButton = btnCancel;

                return dialog.ShowDialog();
            }
        }
    }
}
