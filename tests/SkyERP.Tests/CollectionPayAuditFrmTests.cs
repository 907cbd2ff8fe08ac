/*
 * Exercises the collection/payment audit form over its audit, write-off and history tabs. Each
 * test seeds payables in trd_oceanpayable and, where needed, receivables in trd_oceanpay, opens
 * the form with a rights list and a starting tab, then drives its private handlers by reflection
 * while a Modal scope answers dialogs and records their messages. Grids are reached by name:
 * partner lists select which settle unit's lines the detail grid shows, and ticked IsSelected
 * cells define what each button acts on. Results are checked both in the grids and in the stored
 * audit states, write-off amounts, statement numbers and posted header, line and prepayment rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using cn.tordelix.sky;
using DevComponents.DotNetBar;
using Xunit;
using static SkyERP.Tests.LoginTests;

namespace SkyERP.Tests
{
    [Collection("db")]
    public class CollectionPayAuditFrmTests
    {
        /// <summary>
        /// Every test starts from empty tables plus the two currencies RMB and USD, which the form
        /// needs to list and convert lines.
        /// </summary>
        public CollectionPayAuditFrmTests()
        {
            Db.Clean("trd_oceanpay", "trd_oceanpayable", "trd_haswriteoff", "trd_haswriteoff_list", "trd_prepayment", "trd_currency", "trd_tax", "trd_worknumber",
                "trd_banknumber_manage", "trd_statelist", "trd_entrust", "trd_bookingspace", "trd_airoperlist", "trd_airtran", "trd_log");
            SqlHelper.ExecuteNonQuery("insert into trd_currency(currencyNo) values('RMB'),('USD')");
        }

        /// <summary>
        /// The same sum fills the tax, pay, not-written-off, this-off and converted columns, so a
        /// fresh line is wholly open; ap_writeoff starts at 5 so later checks can show the
        /// written-off amount being added to it and taken back off. Returns the highest id, which
        /// is the row just inserted.
        /// </summary>
        private static long Payable(string settle, string state, decimal sum, string serial = "S1", string currency = "RMB")
        {
            SqlHelper.ExecuteNonQuery("insert into trd_oceanpayable(ap_settle,ap_auditstate,ap_taxsum,ap_paysum,ap_nooff,ap_thisoff,ap_offtaxmoney,ap_noofftaxmoney,ap_writeoff,ap_tax,ap_currency,ap_serialnumber,ap_paycnname,ap_accountno)"
                + " values('" + settle + "','" + state + "'," + sum + "," + sum + "," + sum + "," + sum + "," + sum + "," + sum + ",5,'0%','" + currency + "','" + serial + "','海运费','')");
            return Convert.ToInt64(Db.Scalar("select max(ap_id) from trd_oceanpayable"));
        }

        /// <summary>
        /// A receivable for the same partner, already audited ('1') and with the same preset
        /// write-off of 5.
        /// </summary>
        private static long Pay(string settle, decimal sum, string serial)
        {
            SqlHelper.ExecuteNonQuery("insert into trd_oceanpay(op_settle,op_auditstate,op_taxsum,op_nooff,op_writeoff,op_tax,op_currency,op_serialnumber,op_paycnname)"
                + " values('" + settle + "','1'," + sum + "," + sum + ",5,'0%','RMB','" + serial + "','代理费')");
            return Convert.ToInt64(Db.Scalar("select max(op_id) from trd_oceanpay"));
        }

        private static DgvBase Grid(Form f, string name) { return (DgvBase)Get(f, name); }

        /// <summary>
        /// Only sets the tick cells; the form reads them when a button is clicked.
        /// </summary>
        private static void Tick(DgvBase g, params int[] rows)
        {
            foreach (int r in rows) g["IsSelected", r].Value = true;
        }

        private static void Call(Form f, string handler, object e)
        {
            // Invokes a private handler with a null sender and the given event args.
            f.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new[] { null, e });
        }

        /// <summary>
        /// Typing then sending Enter is how these search boxes apply their filter.
        /// </summary>
        private static void Key(Form f, string box, string text, string handler)
        {
            ((Control)Get(f, box)).Text = text;
            Call(f, handler, new KeyEventArgs(Keys.Enter));
        }

        // makes the partner current in the partner grid (none when it is not listed), as a click on it would
        private static void Partner(Form f, string name, string grid = "dgvBase1")
        {
            // Clearing first means a partner absent from the grid leaves no row current, not the
            // previous one.
            DgvBase g = Grid(f, grid);
            g.CurrentCell = null;
            foreach (DataGridViewRow r in g.Rows) if (name.Equals(r.Cells["ap_settle"].Value)) g.CurrentCell = r.Cells["ap_settle"];
        }

        private static void Tab(Form f, string tab) { ((DevComponents.DotNetBar.TabControl)Get(f, "tabControl1")).SelectedTab = (TabItem)Get(f, tab); }

        /// <summary>
        /// Rights are set before the form is built so the first load already uses them.
        /// </summary>
        private static CollectionPayAuditFrm Open(string audit, string tab = null)
        {
            Db.User(audit);
            CollectionPayAuditFrm f = new CollectionPayAuditFrm();
            f.Show();
            if (tab != null) Tab(f, tab);
            return f;
        }

        [Fact]
        public void AuditTabAuditsReversesRefusesAndIssuesStatements()
        {
            // Two audit-pending payables for one partner and one for another, giving two partner
            // rows.
            long a1 = Payable("甲公司", "0", 100), a2 = Payable("甲公司", "0", 50, "S2");
            Payable("乙公司", "0", 70, "S3");
            SqlHelper.ExecuteNonQuery("insert into trd_statelist(serialnumber) values('S2')");
            // Links serial S2 to the order number MB77, which the search box finds through
            // trd_entrust.
            SqlHelper.ExecuteNonQuery("insert into trd_entrust(e_serialnumber,e_statelistid,e_odrnomb) select 'S2',max(id),'MB77' from trd_statelist");
            // Statement numbers come from this counter: prefix PT, the year-month, then the serial
            // padded with zeros to three digits, starting at 7.
            SqlHelper.ExecuteNonQuery("insert into trd_worknumber(prefix,zeroway,zerovalue,serialsize,currentserial,types) values('PT','补0','0',3,'7',4)");
            using (CollectionPayAuditFrm f = Open("H_J4_3,H_J4_4"))
            using (Modal m = new Modal(d => { if (d is SerialNumberCreateFrm) Click(d, "btnok_Click"); return null; }))
            {
                // Two settle units, and the first one's two lines are shown.
                Assert.Equal(2, Grid(f, "dgvBase1").RowCount);
                DgvBase g = Grid(f, "dgvBase2");
                Assert.Equal(2, g.RowCount);
                Assert.Equal("未审", g["ap_auditstate", 0].Value);
                Tick(g, 0);
                Click(f, "btnaudit_Click");
                // Auditing is refused without H_J4_2, which is added further down.
                Assert.Equal("权限不足!", m.All);
                Tick(g, 0);
                Click(f, "btnfac_Click");
                // A statement is refused for a line that is not audited yet.
                Assert.Contains("未审核或拒绝不能生成对账单!", m.All);

                Db.User("H_J4_2,H_J4_3,H_J4_4");
                Partner(f, "甲公司");
                // The MB77 search narrows the partner's lines to S2 alone.
                Key(f, "textBoxX2", "MB77", "textBoxX2_KeyDown");
                Assert.Equal(1, g.RowCount);
                Tick(g, 0);
                Click(f, "btnaudit_Click");
                Assert.Equal("1", Db.Scalar("select ap_auditstate from trd_oceanpayable where ap_id=" + a2));
                Partner(f, "甲公司");
                ((RadioButton)Get(f, "rdo1")).Checked = true;
                // rdo1 shows only audited lines, which is now just S2.
                Assert.Equal(1, g.RowCount);
                Tick(g, 0);
                Click(f, "btnfac_Click");
                // Counter 7 padded to three digits gives PT + yyMM + 007, and the stored counter
                // moves on to 8.
                string no = "PT" + DateTime.Now.ToString("yyMM") + "007";
                Assert.Equal(no, Db.Scalar("select ap_accountno from trd_oceanpayable where ap_id=" + a2));
                Assert.Equal(no, g["ap_accountno", 0].Value);
                Assert.Equal("8", Db.Scalar("select currentserial from trd_worknumber"));
                Tick(g, 0);
                Click(f, "btnnoaudit_Click");
                // Reversing an audit is refused while the line has a statement; the same holds for
                // reversing all, and the state stays 1.
                Assert.Contains("已生成对账单,请先取消对账单!", m.All);
                m.Texts.Clear();
                Click(f, "btnallno_Click");
                Assert.Contains("已生成对账单,请先取消对账单!", m.All);
                Assert.Equal("1", Db.Scalar("select ap_auditstate from trd_oceanpayable where ap_id=" + a2));
                Tick(g, 0);
                // Cancelling the statement clears its number, after which the audit can be
                // reversed.
                Click(f, "buttonX5_Click");
                Assert.Equal("", g["ap_accountno", 0].Value);
                Tick(g, 0);
                Click(f, "btnnoaudit_Click");
                Assert.Equal("0", Db.Scalar("select ap_auditstate from trd_oceanpayable where ap_id=" + a2));

                Partner(f, "甲公司");
                ((RadioButton)Get(f, "rdo0")).Checked = true;
                // rdo0 shows the two pending lines again.
                Assert.Equal(2, g.RowCount);
                Click(f, "btnallaudit_Click");
                // btnallaudit audits every listed line without any ticks.
                Assert.Equal(2, Convert.ToInt32(Db.Scalar("select count(*) from trd_oceanpayable where ap_auditstate='1'")));
                Partner(f, "甲公司");
                ((RadioButton)Get(f, "rdoall")).Checked = true;
                Click(f, "btnallno_Click");
                // Under rdoall the bulk reverse clears both audits.
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("select count(*) from trd_oceanpayable where ap_auditstate='1'")));
                Tick(g, 1);
                Click(f, "btnrefuse_Click");
                // Row 1 is a1 here; refusing sets its state to 2.
                Assert.Equal("2", Db.Scalar("select ap_auditstate from trd_oceanpayable where ap_id=" + a1));
                Assert.Contains("操作成功!", m.All);
            }
        }

        // choices 0/1 look at sea jobs, 2-8 at air jobs; "前 0" keeps the jobs dated today
        [Fact]
        public void DateChoicesFindSeaAndAirJobsDatedFromToday()
        {
            // S1 is tied to a sea booking and A1 to an air job, both dated today; N1 has no job,
            // so neither date choice can find it.
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            Payable("甲公司", "0", 10, "S1");
            Payable("甲公司", "0", 20, "A1");
            Payable("甲公司", "0", 30, "N1");
            SqlHelper.ExecuteNonQuery("insert into trd_statelist(serialnumber) values('S1')");
            SqlHelper.ExecuteNonQuery("insert into trd_bookingspace(b_statelistid,b_startboatdate) select max(id),'" + today + "' from trd_statelist");
            SqlHelper.ExecuteNonQuery("insert into trd_airoperlist(serialnumber) values('A1')");
            SqlHelper.ExecuteNonQuery("insert into trd_airtran(airoperid,c_date) select max(id),'" + today + "' from trd_airoperlist");
            using (CollectionPayAuditFrm f = Open(""))
            {
                DgvBase g = Grid(f, "dgvBase2");
                Assert.Equal(3, g.RowCount);
                ((ComboBox)Get(f, "cbfb")).SelectedIndex = 0;
                ((Control)Get(f, "txtdate")).Text = "0";
                ((ComboBox)Get(f, "cbdate")).SelectedIndex = 0;
                Assert.Equal("S1", g["ap_serialnumber", 0].Value);
                Assert.Equal(1, g.RowCount);
                ((ComboBox)Get(f, "cbdate")).SelectedIndex = 8;
                Assert.Equal("A1", g["ap_serialnumber", 0].Value);
                Assert.Equal(1, g.RowCount);
            }
        }

        [Fact]
        public void WriteOffPostsApHeaderLinesAndBankEntryThenHistoryCancelRestores()
        {
            // A USD payable, already audited, for the write-off tab.
            long id = Payable("甲公司", "1", 200, "S1", "USD");
            // Seeds the data that converts USD for this payable; the grid then shows a rate of 7,
            // so 200 becomes 1400.
            CollectionPayFrmTests.UsdJob();
            SqlHelper.ExecuteNonQuery("insert into trd_banknumber_manage(banknumber) values('622')");
            using (CollectionPayAuditFrm f = Open("H_J4_6,H_J4_7", "tabItem3"))
            using (Modal m = new Modal())
            {
                DgvBase g = Grid(f, "dgvBase5");
                Assert.Equal(1, g.RowCount);
                Assert.Equal(7m, Generic.ToDecimal(g["ap_offtax", 0].Value));
                Assert.Equal(1400m, Generic.ToDecimal(g["ap_offtaxmoney", 0].Value));
                ((Control)Get(f, "op_payaccount")).Text = "622";
                // Writing off with nothing ticked is refused.
                Click(f, "buttonX9_Click");
                Assert.Equal("请勾选数据!", m.All);
                m.Texts.Clear();
                // 300 exceeds the 200 still open, so this write-off is refused and ap_nooff stays
                // 200.
                g["ap_thisoff", 0].Value = 300m;
                Tick(g, 0);
                Click(f, "buttonX9_Click");
                Assert.Contains("本次核销金额不能大于未核销金额!", m.All);
                Assert.Equal(200m, Db.Scalar("select ap_nooff from trd_oceanpayable where ap_id=" + id));
                m.Texts.Clear();
                g["ap_thisoff", 0].Value = 200m;
                Tick(g, 0);
                // dtprint builds its table from the ticked lines, with the serial under 流水号.
                Assert.Equal("S1", f.dtprint().Rows[0]["流水号"]);
                Click(f, "buttonX9_Click");
                Assert.Equal("费用核销成功", m.All);
                DataTable h = SqlHelper.DB_Select("select * from trd_haswriteoff");
                // The first header this month is numbered AP + yyMM + 0001, with payment type 2
                // and the converted 1400 as its amount.
                Assert.Equal("AP" + DateTime.Now.ToString("yyMM") + "0001", h.Rows[0]["payment_order"]);
                Assert.Equal("2", h.Rows[0]["payment_type"]);
                Assert.Equal(1400m, h.Rows[0]["amount_money"]);
                Assert.Equal(0m, Db.Scalar("select ap_nooff from trd_oceanpayable where ap_id=" + id));
                // The open amount falls to 0 and the written-off amount grows from 5 to 205.
                Assert.Equal(205m, Db.Scalar("select ap_writeoff from trd_oceanpayable where ap_id=" + id));
                Assert.Equal("2", Db.Scalar("select payment_type from trd_haswriteoff_list where ha_id=" + h.Rows[0]["id"]));
                Assert.Equal(1400m, Db.Scalar("select amountspend from trd_prepayment where ha_id=" + h.Rows[0]["id"]));
                // A fully written-off line leaves the list.
                Assert.Equal(0, g.RowCount);

                Tab(f, "tabItem2");
                DgvBase hg = Grid(f, "dgvBase3");
                Assert.Equal("未审", hg["examine", 0].Value);
                Tick(hg, 0);
                // Audits the header, then radioButton6 lists the audited headers so the row can be
                // checked.
                Click(f, "buttonX1_Click");
                ((RadioButton)Get(f, "radioButton6")).Checked = true;
                Assert.Equal("已审", hg["examine", 0].Value);
                Tick(hg, 0);
                Click(f, "buttonX11_Click");
                // An audited header must be un-audited before it can be cancelled.
                Assert.Contains("已审单据请先取消审核", m.All);
                Tick(hg, 0);
                Click(f, "buttonX2_Click");
                ((RadioButton)Get(f, "radioButton5")).Checked = true;
                Tick(hg, 0);
                // radioButton5 lists it again after un-auditing, so the cancel finds the row.
                Click(f, "buttonX11_Click");
                Assert.Contains("取消核销成功!", m.All);
                Assert.Equal(200m, Db.Scalar("select ap_nooff from trd_oceanpayable where ap_id=" + id));
                // Cancelling puts back the 200 open and the preset 5, and removes the header, its
                // lines and the prepayment row.
                Assert.Equal(5m, Db.Scalar("select ap_writeoff from trd_oceanpayable where ap_id=" + id));
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("select (select count(*) from trd_haswriteoff)+(select count(*) from trd_haswriteoff_list)+(select count(*) from trd_prepayment)")));
            }
        }

        // after a part write-off the remaining USD line is converted again
        [Fact]
        public void WriteOffConvertsTheRemainingLine()
        {
            // Two USD lines of 200 and 100 for one partner.
            Payable("甲公司", "1", 200, "S1", "USD");
            Payable("甲公司", "1", 100, "S1", "USD");
            CollectionPayFrmTests.UsdJob();
            using (CollectionPayAuditFrm f = Open("H_J4_6", "tabItem3"))
            using (Modal m = new Modal())
            {
                DgvBase g = Grid(f, "dgvBase5");
                // No current cell, so the write-off takes only the ticked row 0.
                g.CurrentCell = null;
                Tick(g, 0);
                Click(f, "buttonX9_Click");
                Assert.Equal("费用核销成功", m.All);
                Assert.Equal(7m, Generic.ToDecimal(g["ap_offtax", 0].Value));
                // 1400 = 200 × 7, so the 200 line is the one left and it is converted again after
                // the reload.
                Assert.Equal(1400m, Generic.ToDecimal(g["ap_offtaxmoney", 0].Value));
            }
        }

        // the picker adds the party's receivables: a receivable-only selection still gets its header,
        // a mixed one posts both kinds under one AP header, and cancelling it restores both
        [Fact]
        public void PickerReceivablesPostUnderTheirHeaderAndCancelRestoresThem()
        {
            // One audited payable P1 and two audited receivables R1 (30) and R2 (20) for the same
            // partner.
            long p1 = Payable("甲公司", "1", 100, "P1");
            long r1 = Pay("甲公司", 30, "R1"), r2 = Pay("甲公司", 20, "R2");
            SqlHelper.ExecuteNonQuery("insert into trd_banknumber_manage(banknumber) values('622')");
            // Controls the picker: while true only its row 1 is ticked, when false rows 0 and 1
            // are.
            bool only = true;
            using (CollectionPayAuditFrm f = Open("H_J4_6,H_J4_7", "tabItem3"))
            using (Modal m = new Modal(d =>
            {
                // Every other dialog, including message boxes, gets null back.
                if (!(d is CollectionPayWriteOff)) return null;
                DgvBase g = (DgvBase)Get(d, "dgvlist");
                g["IsSelected", 0].Value = !only;
                g["IsSelected", 1].Value = true;
                Click(d, "btnok_Click");
                return DialogResult.OK;
            }))
            {
                DgvBase g5 = Grid(f, "dgvBase5");
                Tick(g5, 0);
                // The picker adds R1, which then heads the write-off grid and the print table.
                Click(f, "buttonX10_Click");
                Assert.Equal("R1", g5["ap_serialnumber", 0].Value);
                Assert.Equal("R1", f.dtprint().Rows[0]["流水号"]);
                ((Control)Get(f, "op_payaccount")).Text = "622";
                Click(f, "buttonX9_Click");
                Assert.Contains("费用核销成功", m.All);
                // The receivable's 30 is stored as a deposit with nothing spent.
                Assert.Equal("30.00|0.00", Db.Scalar("select concat(depoamount,'|',amountspend) from trd_prepayment"));
                // The receivable line is filed under the AR header.
                Assert.Equal(Db.Scalar("select id from trd_haswriteoff where payment_order like 'AR%'").ToString(), Db.Scalar("select ha_id from trd_haswriteoff_list where op_id=" + r1).ToString());
                // R1's written-off amount grows from 5 to 35.
                Assert.Equal(35m, Db.Scalar("select op_writeoff from trd_oceanpay where op_id=" + r1));
                Assert.Equal(30m, Db.Scalar("select tax_total from trd_haswriteoff"));

                only = false;
                Tick(g5, 0);
                // With both picker rows ticked the grid holds two lines.
                Click(f, "buttonX10_Click");
                Assert.Equal(2, g5.RowCount);
                Click(f, "buttonX9_Click");
                DataTable h = SqlHelper.DB_Select("select * from trd_haswriteoff where payment_order like 'AP%'");
                Assert.Equal("2", h.Rows[0]["payment_type"]);
                // The mixed write-off posts under one AP header with payment type 2 and two lines.
                Assert.Equal(2, Convert.ToInt32(Db.Scalar("select count(*) from trd_haswriteoff_list where ha_id=" + h.Rows[0]["id"])));
                Assert.Equal(0m, Db.Scalar("select op_nooff from trd_oceanpay where op_id=" + r2));

                Tab(f, "tabItem2");
                Tick(Grid(f, "dgvBase3"), 0);
                Click(f, "buttonX11_Click");
                Assert.Equal(100m, Db.Scalar("select ap_nooff from trd_oceanpayable where ap_id=" + p1));
                // Cancelling brings P1 back to 100 open and R2 back to 20 open with its preset 5.
                Assert.Equal(20m, Db.Scalar("select op_nooff from trd_oceanpay where op_id=" + r2));
                Assert.Equal(5m, Db.Scalar("select op_writeoff from trd_oceanpay where op_id=" + r2));
            }
        }

        [Fact]
        public void WriteOffListFollowsPartnerAuditSettingAndGroupedFilters()
        {
            // X1 is pending with 50 open, S2 is audited with 0 open, S3 is audited with 40 open,
            // and S4 is audited with 0 open and already has a write-off line.
            Payable("甲公司", "0", 50, "X1");
            Payable("甲公司", "1", 0, "S2");
            Payable("乙公司", "1", 40, "S3");
            long b2 = Payable("乙公司", "1", 0, "S4");
            SqlHelper.ExecuteNonQuery("insert into trd_haswriteoff_list(ha_id,op_id,serial_number,payment_type) values(9," + b2 + ",'L1','2')");
            using (CollectionPayAuditFrm f = Open("", "tabItem3"))
            using (Modal m = new Modal(d => { if (d is FindpayFrm) { ((Control)Get(d, "txtserial")).Text = "X"; Click(d, "btnok_Click"); } return null; }))
            {
                DgvBase g = Grid(f, "dgvBase5");
                // The first partner listed is 甲公司, and both of its lines show.
                Assert.Equal("甲公司", Grid(f, "dgvBase6")["ap_settle", 0].Value);
                Assert.Equal(2, g.RowCount);
                Partner(f, "乙公司", "dgvBase6");
                Key(f, "textBoxX1", "", "textBoxX1_KeyDown");
                // For 乙公司 only S3 is listed; S4 is left out.
                Assert.Equal(1, g.RowCount);
                Assert.Equal("S3", g["ap_serialnumber", 0].Value);
                // Clicking the partner grid keeps the same partner's single line.
                Call(f, "dgvBase6_CellMouseClick", null);
                Assert.Equal(1, g.RowCount);
                Assert.Equal("S3", g["ap_serialnumber", 0].Value);
                Click(f, "btnfind_Click");
                Assert.Equal(1, g.RowCount);
                // The find dialog's serial X returns X1 although 乙公司 was current, so that search
                // does not keep the partner filter.
                Assert.Equal("X1", g["ap_serialnumber", 0].Value);
            }
        }

        [Fact]
        public void HistoryFilterShowsFewerRowsThanTheRowThatWasCurrent()
        {
            // One audited header and two pending ones.
            SqlHelper.ExecuteNonQuery("insert into trd_haswriteoff(examine,payment_type,payment_order) values('1','2','P1'),('0','2','P2'),('0','2','P3')");
            using (CollectionPayAuditFrm f = Open("", "tabItem2"))
            {
                DgvBase g = Grid(f, "dgvBase3");
                // The current row is 2, beyond the single row the audited filter leaves.
                g.CurrentCell = g["payment_order", 2];
                ((RadioButton)Get(f, "radioButton6")).Checked = true;
                // The reload shows the one audited header, P1, without failing on the old current
                // row.
                Assert.Equal("P1", g["payment_order", 0].Value);
                Assert.Equal(1, g.RowCount);
            }
        }
    }
}
