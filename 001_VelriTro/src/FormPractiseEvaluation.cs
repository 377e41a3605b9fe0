using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VelriTro
{
    /// <summary>
    /// The practice records with their summary.
    /// </summary>
    public class FormPractiseEvaluation : Form
    {
        /// <summary>
        /// Relative to the current working directory, not to the executable's folder.
        /// </summary>
        public const string RecordFile = "../../data/practiseRecord.xml";

        public FormPractiseEvaluation()
        {
            DataTable records = loadRecords();
            this.Text = "练习评估";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(720, 420);
            Label lblSummary = new Label();
            lblSummary.Text = summary(records);
            lblSummary.SetBounds(15, 10, 690, 40);
            DataGridView grid = new DataGridView();
            grid.SetBounds(15, 55, 690, 350);
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.DataSource = records;
            this.Controls.Add(lblSummary);
            this.Controls.Add(grid);
            string[] headers = { "练习时间", "期数", "出价时间", "出价", "当时最低价", "用时(秒)", "校验码正确", "出价有效" };
            // Headers can only be set after binding, because the columns exist only once the data
            // source is bound. At least eight columns are expected, in record order.
            grid.DataBindingComplete += delegate
            {
                for (int i = 0; i < headers.Length; i++) grid.Columns[i].HeaderText = headers[i];
            };
        }

        public static DataTable loadRecords()
        {
            DataTable records = new DataTable("Record");
            if (File.Exists(RecordFile))
            {
                // Columns come from the schema stored in the file, so the file and the column list
                // must agree.
                records.ReadXml(RecordFile);
                return records;
            }
            // With no file yet, the table gets the eight columns that saveRecord fills, in this
            // same order.
            foreach (string column in new string[] { "practiseTime", "item", "clockTime", "price", "lowestPrice", "inputSeconds", "codeRight", "valid" })
            {
                records.Columns.Add(column);
            }
            return records;
        }

        public static string summary(DataTable records)
        {
            int count = records.Rows.Count;
            // Guards the divisions by count below.
            if (count == 0) return "还没有练习记录，请先进行模拟练习。";
            double seconds = 0;
            int codeRight = 0, valid = 0;
            foreach (DataRow row in records.Rows)
            {
                seconds += Convert.ToDouble(row["inputSeconds"]);
                if (Convert.ToBoolean(row["codeRight"])) codeRight++;
                if (Convert.ToBoolean(row["valid"])) valid++;
            }
            // Example: 4 bids taking 18.0 seconds in total, with 3 right codes and 2 valid bids,
            // give 4.5 s, 75% and 50%.
            return string.Format("共出价 {0} 次，平均出价用时 {1:0.0} 秒，校验码正确率 {2:0}%，有效出价率 {3:0}%。",
                count, seconds / count, 100.0 * codeRight / count, 100.0 * valid / count);
        }
    }
}
