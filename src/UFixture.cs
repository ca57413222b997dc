/*
 * Shows one test fixture's live state in a small panel and lets the operator send that fixture
 * home. RefreshStatus copies status, product SN, result, machine ID, yield, last cycle time and
 * counts from a TestFixture into labels. It mostly writes a value only when it differs from what
 * is already shown. The Reset button finds its fixture through TestFixtureManager.Instance, using
 * the number that SetIndex stored in a hidden label. SetIndex must therefore run before the first
 * click, because until then that label holds non-numeric designer text.
 */
using System;
using System.Windows.Forms;
using Seldanor.MotionPlat.Entitys;

#nullable disable
namespace Seldanor.MotionPlat
{
    public partial class UFixture : UserControl
    {
        private string fixtureName;

        public UFixture()
        {
            InitializeComponent();
            // This static property turns off the WinForms cross-thread check for every control in
            // the process, so RefreshStatus can be called from a worker thread without an
            // InvalidOperationException.
            CheckForIllegalCrossThreadCalls = false;
        }

        public string FixtureName
        {
            get => fixtureName;
            set
            {
                fixtureName = value;
                // The title bar always shows the latest name assigned here.
                lblFixtureName.Text = fixtureName;
            }
        }

        public void RefreshStatus(TestFixture tf)
        {
            if (lblStatus.Text != tf.Status.ToString())
            {
                lblStatus.Text = tf.Status.ToString();
            }

            // Reset is enabled only in IDLE and Warning and disabled in NoConnect, Testing and
            // Homing. A status not listed here leaves both the button state and the status colour
            // as they were.
            switch (tf.Status)
            {
                case ETestFixtureStatus.NoConnect:
                    if (btnReset.Enabled)
                    {
                        btnReset.Enabled = false;
                    }

                    if (lblStatus.BackColor != System.Drawing.Color.Gray)
                    {
                        lblStatus.BackColor = System.Drawing.Color.Gray;
                    }

                    break;
                case ETestFixtureStatus.IDLE:
                    if (!btnReset.Enabled)
                    {
                        btnReset.Enabled = true;
                    }

                    if (lblStatus.BackColor != System.Drawing.Color.Green)
                    {
                        lblStatus.BackColor = System.Drawing.Color.Green;
                    }

                    break;
                case ETestFixtureStatus.Testing:
                    if (btnReset.Enabled)
                    {
                        btnReset.Enabled = false;
                    }

                    if (lblStatus.BackColor != System.Drawing.Color.Blue)
                    {
                        lblStatus.BackColor = System.Drawing.Color.Blue;
                    }

                    break;
                case ETestFixtureStatus.Warning:
                    if (!btnReset.Enabled)
                    {
                        btnReset.Enabled = true;
                    }

                    if (lblStatus.BackColor != System.Drawing.Color.Red)
                    {
                        lblStatus.BackColor = System.Drawing.Color.Red;
                    }

                    break;
                case ETestFixtureStatus.Homing:
                    if (btnReset.Enabled)
                    {
                        btnReset.Enabled = false;
                    }

                    if (lblStatus.BackColor != System.Drawing.Color.YellowGreen)
                    {
                        lblStatus.BackColor = System.Drawing.Color.YellowGreen;
                    }

                    break;
            }


            if (tf.Product != null)
            {
                if (lblSN.Text != tf.Product.SN)
                {
                    lblSN.Text = tf.Product.SN;
                }
            }
            else
            {
                // Without a product the SN is cleared on every call, not only when it changes.
                lblSN.Text = "";
            }

            if (lblResult.Text != tf.Result)
            {
                // Only PASS and NG pick a colour. Any other non-empty result, such as "RETEST",
                // keeps whatever background the previous result left.
                if (tf.Result == "PASS")
                {
                    lblResult.BackColor = System.Drawing.Color.Green;
                }
                else if (tf.Result == "NG")
                {
                    lblResult.BackColor = System.Drawing.Color.Red;
                }

                if (string.IsNullOrEmpty(tf.Result))
                {
                    lblResult.BackColor = System.Drawing.Color.FromArgb(11, 16, 36);
                    lblResult.Text = "";
                }
                else
                {
                    lblResult.Text = tf.Result;
                }
            }

            if (lblName.Text != tf.MachineID)
            {
                lblName.Text = tf.MachineID;
            }

            // Yield is written on every call as a percentage with two decimals, so 0.9567 shows as
            // "95.67%".
            lblYield.Text = (tf.Yield * 100.0).ToString("0.00") + "%";


            // LastCT is shown with three decimals, so 12.5 shows as "12.500".
            if (lblLastCT.Text != tf.LastCT.ToString("0.000"))
            {
                lblLastCT.Text = tf.LastCT.ToString("0.000");
            }

            if (lblPassCount.Text != tf.PassCount.ToString())
            {
                lblPassCount.Text = tf.PassCount.ToString();
            }

            if (lblTotalCount.Text != tf.TotalCount.ToString())
            {
                lblTotalCount.Text = tf.TotalCount.ToString();
            }

            // The fixture's Enable flag is mirrored onto the title label, so a disabled fixture
            // shows a greyed title.
            if (!(lblFixtureName.Enabled == tf.Enable))
            {
                lblFixtureName.Enabled = tf.Enable;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The stored index is parsed back to pick which fixture receives the Home command.
            TestFixtureManager.Instance.GetTestFixture(int.Parse(lblIndex.Text)).Home();
        }

        public void SetIndex(int index)
        {
            // Kept as text in an invisible label; btnReset_Click reads it back with int.Parse.
            lblIndex.Text = index.ToString();
        }
    }
}
