/*
 * Drives the collection and payment form through its audit, statement, write-off and history tabs
 * against a real database, and checks both the grids and the stored rows. Each test seeds
 * trd_oceanpay lines with Pay, sets the user's codes, and opens the form with Open. It then
 * presses buttons and Enter keys by invoking the form's private handlers through reflection.
 * Message boxes are caught by a Modal, whose collected texts the tests compare, and a Modal
 * callback can also answer dialogs the form opens. Rows are ticked through the IsSelected column,
 * and dgvBase5's current cell is cleared before each rebind.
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
    /// <summary>
    /// Puts these tests in the db collection so they never run in parallel with other tests in it;
    /// they all rewrite the same tables.
    /// </summary>
    [Collection("db")]
    public class CollectionPayFrmTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this reset and the RMB and USD currency
        /// rows are in place before each test.
        /// </summary>
        public CollectionPayFrmTests()
        {
            Db.Clean("trd_oceanpay", "trd_oceanpayable", "trd_haswriteoff", "trd_haswriteoff_list", "trd_prepayment", "trd_currency", "trd_tax", "trd_worknumber",
                "trd_banknumber_manage", "trd_statelist", "trd_entrust", "trd_log");
            SqlHelper.ExecuteNonQuery("insert into trd_currency(currencyNo) values('RMB'),('USD')");
        }

        /// <summary>
        /// Inserts one trd_oceanpay line with op_taxsum, op_paysum, op_nooff, op_thisoff,
        /// op_offtaxmoney and op_noofftaxmoney all equal to sum, op_writeoff fixed at 5 and a 0%
        /// tax. Example: Pay(..., 200) followed by a full write-off should leave op_writeoff at 205
        /// and op_nooff at 0.
        /// </summary>
        private static long Pay(string settle, string state, decimal sum, string serial = "S1", string currency = "RMB")
        {
            SqlHelper.ExecuteNonQuery("insert into trd_oceanpay(op_settle,op_auditstate,op_taxsum,op_paysum,op_nooff,op_thisoff,op_offtaxmoney,op_noofftaxmoney,op_writeoff,op_tax,op_currency,op_serialnumber,op_paycnname,op_accountno)"
                + " values('" + settle + "','" + state + "'," + sum + "," + sum + "," + sum + "," + sum + "," + sum + "," + sum + ",5,'0%','" + currency + "','" + serial + "','海运费','')");
            // Reads the new row's id back as max(op_id) instead of taking it from the insert.
            return Convert.ToInt64(Db.Scalar("select max(op_id) from trd_oceanpay"));
        }

        // a USD->RMB rate of 7 valid for job S1 (operated 2024-01-01)
        internal static void UsdJob()
        {
            // basecount 100 and tax 700 give the rate 700 / 100 = 7, so a 200 USD line shows
            // op_offtax 7 and op_offtaxmoney 1400. The end date lies far past the entrust's
            // operation date.
            SqlHelper.ExecuteNonQuery("insert into trd_tax(oldcurrency,sucurrency,basecount,tax,enddate) values('USD','RMB','100','700','2999-01-01')");
            SqlHelper.ExecuteNonQuery("insert into trd_statelist(serialnumber) values('S1')");
            // Links the S1 entrust to the statelist row just inserted by taking max(id), and gives
            // it the operation date that the rate must cover.
            SqlHelper.ExecuteNonQuery("insert into trd_entrust(e_serialnumber,e_statelistid,e_operdate) select 'S1',max(id),'2024-01-01' from trd_statelist");
        }

        /// <summary>
        /// Looks up a named member of the form through LoginTests.Get and casts it, so a member of
        /// another type fails here with an InvalidCastException.
        /// </summary>
        private static DgvBase Grid(Form f, string name) { return (DgvBase)Get(f, name); }

        private static void Tick(DgvBase g, params int[] rows)
        {
            // Writes true into the IsSelected cell of each listed row index and leaves the other
            // rows as they are.
            foreach (int r in rows) g["IsSelected", r].Value = true;
        }

        // Mono's grid keeps its current cell (and, in EditOnEnter mode, its open edit) across a rebind of the pager's
        // BindingSource and writes it into the new rows, so the tests clear it and keep dgvBase5 out of edit mode
        private static void Key(Form f, string box, string text, string handler)
        {
            Grid(f, "dgvBase5").CurrentCell = null;
            ((Control)Get(f, box)).Text = text;
            // The handler is private, so it is found by name with NonPublic | Instance and called
            // with a null sender and an Enter KeyEventArgs, as a key press in the box would call
            // it.
            f.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Enter) });
        }

        // ticks the first line, totals the ticked lines as a tick does, and writes them off
        private static void WriteOffFirst(CollectionPayFrm f, DgvBase g)
        {
            // Cleared for the same reason as in Key, so a held cell cannot overwrite the tick or
            // the row values.
            g.CurrentCell = null;
            Tick(g, 0);
            f.GetType().GetMethod("selectWriteOff", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, null);
            // buttonX9 is the write-off button; its messages end up in the test's Modal.
            Click(f, "buttonX9_Click");
        }

        /// <summary>
        /// Sets the user codes before the form is built so the form loads with them. It can switch
        /// tabControl1 to a named tab, and it puts dgvBase5 into programmatic edit mode as the note
        /// on Key requires. The caller disposes the form.
        /// </summary>
        private static CollectionPayFrm Open(string audit, string tab = null)
        {
            Db.User(audit);
            CollectionPayFrm f = new CollectionPayFrm();
            f.Show();
            if (tab != null) ((DevComponents.DotNetBar.TabControl)Get(f, "tabControl1")).SelectedTab = (TabItem)Get(f, tab);
            Grid(f, "dgvBase5").EditMode = DataGridViewEditMode.EditProgrammatically;
            return f;
        }

        [Fact]
        public void AuditTabAuditsRefusesAndIssuesStatements()
        {
            // Two unaudited 甲公司 lines and one 乙公司 line, so dgvBase1 is expected to show two rows
            // and dgvBase2 the two lines of the first party.
            long a1 = Pay("甲公司", "0", 100), a2 = Pay("甲公司", "0", 50, "S2");
            Pay("乙公司", "0", 70, "S3");
            SqlHelper.ExecuteNonQuery("insert into trd_statelist(serialnumber) values('S2')");
            // Gives S2 the order number MB77 so the textBoxX2 search can narrow the grid to a2
            // alone.
            SqlHelper.ExecuteNonQuery("insert into trd_entrust(e_serialnumber,e_statelistid,e_odrnomb) select 'S2',max(id),'MB77' from trd_statelist");
            // Statement numbers use prefix ST, three digits and current serial 7, so the next
            // number is ST + yyMM + 007 and the counter moves to 8.
            SqlHelper.ExecuteNonQuery("insert into trd_worknumber(prefix,zeroway,zerovalue,serialsize,currentserial,types) values('ST','补0','0',3,'7',5)");
            // The Modal presses OK on any SerialNumberCreateFrm that the statement button opens,
            // and returns null for every other dialog.
            using (CollectionPayFrm f = Open("H_J2_3,H_J2_4"))
            using (Modal m = new Modal(d => { if (d is SerialNumberCreateFrm) Click(d, "btnok_Click"); return null; }))
            {
                Assert.Equal(2, Grid(f, "dgvBase1").RowCount);
                DgvBase g = Grid(f, "dgvBase2");
                Assert.Equal(2, g.RowCount);
                Assert.Equal("未审", g["op_auditstate", 0].Value);
                // With only H_J2_3 and H_J2_4, auditing yields exactly one message, the refusal.
                Tick(g, 0);
                Click(f, "btnaudit_Click");
                Assert.Equal("权限不足!", m.All);
                Tick(g, 0);
                Click(f, "buttonX4_Click");
                Assert.Contains("未审核或拒绝不能生成对账单!", m.All);

                // Adding H_J2_2 lets the same open form audit, so the codes are read when the
                // button is pressed.
                Db.User("H_J2_2,H_J2_3,H_J2_4");
                // Selects the first party before the Enter search in textBoxX2; MB77 matches only
                // S2.
                Grid(f, "dgvBase1").CurrentCell = Grid(f, "dgvBase1")[0, 0];
                Key(f, "textBoxX2", "MB77", "textBoxX2_KeyDown");
                Assert.Equal(1, g.RowCount);
                Tick(g, 0);
                Click(f, "btnaudit_Click");
                Assert.Equal("1", Db.Scalar("select op_auditstate from trd_oceanpay where op_id=" + a2));
                ((RadioButton)Get(f, "rdo1")).Checked = true;
                Assert.Equal(1, g.RowCount);
                Tick(g, 0);
                Click(f, "buttonX4_Click");
                Assert.Equal("ST" + DateTime.Now.ToString("yyMM") + "007", Db.Scalar("select op_accountno from trd_oceanpay where op_id=" + a2));
                Assert.Equal("8", Db.Scalar("select currentserial from trd_worknumber"));
                // buttonX5 removes the statement number again, leaving op_accountno empty.
                Tick(g, 0);
                Click(f, "buttonX5_Click");
                Assert.Equal("", Db.Scalar("select op_accountno from trd_oceanpay where op_id=" + a2));

                ((RadioButton)Get(f, "rdo0")).Checked = true;
                // Back on unaudited lines only a1 remains, and refusing it sets op_auditstate to
                // 2.
                Tick(g, 0);
                Click(f, "btnrefuse_Click");
                Assert.Equal("2", Db.Scalar("select op_auditstate from trd_oceanpay where op_id=" + a1));
                Assert.Contains("拒绝成功!", m.All);
            }
        }

        [Fact]
        public void ReverseAuditRefusesWrittenOffRows()
        {
            // One audited line and one unaudited line; the list row with payment_type 1 under
            // ha_id 1 ties the audited line to a write-off.
            long id = Pay("甲公司", "1", 100);
            Pay("甲公司", "0", 10);
            SqlHelper.ExecuteNonQuery("insert into trd_haswriteoff_list(ha_id,op_id,payment_type) values(1," + id + ",'1')");
            using (CollectionPayFrm f = Open("H_J2_2"))
            using (Modal m = new Modal())
            {
                ((RadioButton)Get(f, "rdo1")).Checked = true;
                Tick(Grid(f, "dgvBase2"), 0);
                Click(f, "btnnoselect_Click");
                Assert.Contains("已核销单据不能反审核", m.All);
                Assert.Equal("1", Db.Scalar("select op_auditstate from trd_oceanpay where op_id=" + id));
                // Texts is cleared so the second Contains checks the bulk button's own message.
                m.Texts.Clear();
                // The bulk reverse audit also refuses and leaves the state at 1.
                Click(f, "btnallnoaudit_Click");
                Assert.Contains("已核销单据不能反审核", m.All);
                Assert.Equal("1", Db.Scalar("select op_auditstate from trd_oceanpay where op_id=" + id));
            }
        }

        [Fact]
        public void WriteOffPostsHeaderLinesAndBankEntryThenHistoryCancelRestores()
        {
            // A 200 USD line for 甲公司 plus a zero-sum 乙公司 line: dgvBase6 lists two parties, while
            // the S filter under 甲公司 finds one line.
            long id = Pay("甲公司", "1", 200, "S1", "USD");
            Pay("乙公司", "1", 0, "S9");
            UsdJob();
            // Seeds the bank account that op_payaccount is set to before posting.
            SqlHelper.ExecuteNonQuery("insert into trd_banknumber_manage(banknumber) values('622')");
            using (CollectionPayFrm f = Open("H_J2_6,H_J2_7", "pay"))
            using (Modal m = new Modal())
            {
                Assert.Equal(2, Grid(f, "dgvBase6").RowCount);
                Grid(f, "dgvBase6").CurrentCell = Grid(f, "dgvBase6")[0, 0];
                DgvBase g = Grid(f, "dgvBase5");
                Key(f, "textBoxX1", "S", "textBoxX1_KeyDown");
                Assert.Equal(1, g.RowCount);
                // 7 comes from UsdJob's 700 / 100, and 1400 = 200 × 7.
                Assert.Equal(7m, Generic.ToDecimal(g["op_offtax", 0].Value));
                Assert.Equal(1400m, Generic.ToDecimal(g["op_offtaxmoney", 0].Value));
                ((Control)Get(f, "op_payaccount")).Text = "622";
                // With nothing ticked the post stops at 请勾选数据!.
                g.CurrentCell = null;
                Click(f, "buttonX9_Click");
                Assert.Equal("请勾选数据!", m.All);
                m.Texts.Clear();
                // 300 exceeds op_nooff 200, so the post is refused and op_nooff stays at 200.
                g["op_thisoff", 0].Value = 300m;
                WriteOffFirst(f, g);
                Assert.Contains("本次核销金额不能大于未核销金额!", m.All);
                Assert.Equal(200m, Db.Scalar("select op_nooff from trd_oceanpay where op_id=" + id));
                m.Texts.Clear();
                g["op_thisoff", 0].Value = 200m;
                WriteOffFirst(f, g);
                Assert.Equal("费用核销成功", m.All);
                DataTable h = SqlHelper.DB_Select("select * from trd_haswriteoff");
                // The header number is AR + yyMM + a four-digit counter, 0001 here in the cleaned
                // tables. amount_money is the converted 1400, not the 200 USD.
                Assert.Equal("AR" + DateTime.Now.ToString("yyMM") + "0001", h.Rows[0]["payment_order"]);
                Assert.Equal("1", h.Rows[0]["payment_type"]);
                Assert.Equal(1400m, h.Rows[0]["amount_money"]);
                Assert.Equal(0m, Db.Scalar("select op_nooff from trd_oceanpay where op_id=" + id));
                // op_writeoff rises from Pay's 5 by the 200 written off, to 205.
                Assert.Equal(205m, Db.Scalar("select op_writeoff from trd_oceanpay where op_id=" + id));
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("select count(*) from trd_haswriteoff_list where ha_id=" + h.Rows[0]["id"])));
                Assert.Equal(1400m, Db.Scalar("select currencyaccount from trd_prepayment where ha_id=" + h.Rows[0]["id"]));
                // a payable line under the same header, written off by 50 from a tax-inclusive 80
                SqlHelper.ExecuteNonQuery("insert into trd_oceanpayable(ap_nooff,ap_thisoff,ap_offtaxmoney,ap_writeoff,ap_tax) values(0,0,30,50,'0%')");
                SqlHelper.ExecuteNonQuery("insert into trd_haswriteoff_list(ha_id,op_id,ap_thisoff,payment_type) select " + h.Rows[0]["id"] + ",max(ap_id),50,'2' from trd_oceanpayable");

                ((DevComponents.DotNetBar.TabControl)Get(f, "tabControl1")).SelectedTab = (TabItem)Get(f, "tabItem2");
                // The history tab lists the header in dgvBase3, unaudited at first.
                DgvBase hg = Grid(f, "dgvBase3");
                Assert.Equal("未审", hg["examine", 0].Value);
                Tick(hg, 0);
                // buttonX1 audits the ticked header, and the S1 search under radioButton6 reloads
                // the grid to show it as 已审.
                Click(f, "buttonX1_Click");
                ((RadioButton)Get(f, "radioButton6")).Checked = true;
                Key(f, "textBoxX11", "S1", "textBoxX11_KeyDown");
                Assert.Equal("已审", hg["examine", 0].Value);
                ((RadioButton)Get(f, "radioButton8")).Checked = true;
                // A search for 甲 under radioButton8 is expected to find no header.
                Key(f, "textBoxX14", "甲", "textBoxX14_KeyDown");
                Assert.Equal(0, hg.RowCount);
                ((RadioButton)Get(f, "radioButton5")).Checked = true;
                Tick(hg, 0);
                // Cancelling an audited header is refused; buttonX2 reverses the audit, and the
                // second cancel goes through.
                Click(f, "buttonX11_Click");
                Assert.Contains("已审单据请先取消审核", m.All);
                Tick(hg, 0);
                Click(f, "buttonX2_Click");
                Tick(hg, 0);
                Click(f, "buttonX11_Click");
                Assert.Contains("取消核销成功!", m.All);
                Assert.Equal(200m, Db.Scalar("select op_nooff from trd_oceanpay where op_id=" + id));
                Assert.Equal(5m, Db.Scalar("select op_writeoff from trd_oceanpay where op_id=" + id));
                // The payable line gets its 50 back: ap_nooff 0 + 50, ap_offtaxmoney 30 + 50 and
                // ap_writeoff 50 − 50.
                Assert.Equal("50.00|80.00|0.00", Db.Scalar("select concat(ap_nooff,'|',ap_offtaxmoney,'|',ap_writeoff) from trd_oceanpayable"));
                // The header, its list lines and the prepayment row are all deleted by the cancel.
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("select (select count(*) from trd_haswriteoff)+(select count(*) from trd_haswriteoff_list)+(select count(*) from trd_prepayment)")));
            }
        }

        // after a part write-off the remaining USD line is converted again
        [Fact]
        public void WriteOffConvertsTheRemainingLine()
        {
            // Two USD lines of 200 and 100 on the same job S1, both converted at the rate 7.
            Pay("甲公司", "1", 200, "S1", "USD");
            Pay("甲公司", "1", 100, "S1", "USD");
            UsdJob();
            using (CollectionPayFrm f = Open("H_J2_6", "pay"))
            using (Modal m = new Modal())
            {
                DgvBase g = Grid(f, "dgvBase5");
                Grid(f, "dgvBase6").CurrentCell = Grid(f, "dgvBase6")[0, 0];
                Key(f, "textBoxX1", "S", "textBoxX1_KeyDown");
                // Writes off the first line in full, because Pay sets op_thisoff to the whole sum.
                // After the rebind row 0 is converted again: 1400 is 200 × 7.
                WriteOffFirst(f, g);
                Assert.Equal(7m, Generic.ToDecimal(g["op_offtax", 0].Value));
                Assert.Equal(1400m, Generic.ToDecimal(g["op_offtaxmoney", 0].Value));
            }
        }

        [Fact]
        public void WriteOffPickerAddsPayablesOfTheSameParty()
        {
            long id = Pay("甲公司", "1", 100);
            // One payable for the same party 甲公司 and one for 乙公司; only the first is expected in
            // the picker.
            SqlHelper.ExecuteNonQuery("insert into trd_oceanpayable(ap_settle,ap_auditstate,ap_nooff,ap_taxsum,ap_currency,ap_tax,ap_serialnumber) values('甲公司','1',30,30,'RMB','0%','P1'),('乙公司','1',40,40,'RMB','0%','P2')");
            int rows = 0;
            object pre = null;
            using (CollectionPayFrm f = Open("", "pay"))
            using (Modal m = new Modal(d =>
            {
                // The picker callback records how many rows it lists and whether row 0 is already
                // ticked, then ticks row 1 and confirms with OK.
                if (!(d is CollectionPayWriteOff)) return null;
                DgvBase g = (DgvBase)Get(d, "dgvlist");
                rows = g.RowCount;
                pre = g["IsSelected", 0].Value;
                g["IsSelected", 1].Value = true;
                Click(d, "btnok_Click");
                return DialogResult.OK;
            }))
            {
                Grid(f, "dgvBase6").CurrentCell = Grid(f, "dgvBase6")[0, 0];
                // The receivable line ticked here is expected to show up pre-selected in the
                // picker.
                Tick(Grid(f, "dgvBase5"), 0);
                Click(f, "buttonX10_Click");
                // Two rows, the ticked receivable and P1; P2 of 乙公司 is left out.
                Assert.Equal(2, rows);
                Assert.Equal(true, pre);
                DgvBase g5 = Grid(f, "dgvBase5");
                Assert.Equal(2, g5.RowCount);
                Assert.Equal("P1", g5["op_serialnumber", 1].Value);
                // The added payable line is marked types 1, carries its 30 as op_offtaxmoney, and
                // shows in dtprint's 流水号 column as well.
                Assert.Equal("1", g5["types", 1].Value);
                Assert.Equal(30m, Generic.ToDecimal(g5["op_offtaxmoney", 1].Value));
                Assert.Equal("P1", f.dtprint().Rows[1]["流水号"]);
                // The total of 70 equals the 100 receivable less the 30 payable.
                Assert.Equal(70m, Generic.ToDecimal(((Control)Get(f, "total")).Text));
            }
        }

        [Fact]
        public void SearchesFilterOpenRowsAndAdvancedSearch()
        {
            // Two open 甲公司 lines and a zero-sum 乙公司 line.
            Pay("甲公司", "1", 100, "S1");
            Pay("甲公司", "1", 100, "X2");
            Pay("乙公司", "1", 0, "S3");
            using (CollectionPayFrm f = Open("", "pay"))
            using (Modal m = new Modal(d => { if (d is FindreasFrm) { ((Control)Get(d, "txtserial")).Text = "X"; Click(d, "btnok_Click"); } return null; }))
            {
                DgvBase g = Grid(f, "dgvBase5");
                Grid(f, "dgvBase6").CurrentCell = Grid(f, "dgvBase6")[0, 0];
                // a zero-sum line of another party is not listed under the party clicked
                g.CurrentCell = null;
                // Calls the party click handler directly, with null arguments, to reload dgvBase5
                // for the current party.
                f.GetType().GetMethod("dgvBase6_CellMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, null });
                Assert.Equal(2, g.RowCount);
                // An empty search in textBoxX6 keeps both lines.
                Key(f, "textBoxX6", "", "textBoxX6_KeyDown");
                Assert.Equal(2, g.RowCount);
                Key(f, "textBoxX1", "S", "textBoxX1_KeyDown");
                Assert.Equal(1, g.RowCount);
                // btnfind opens FindreasFrm; the Modal types X as the serial, so only X2 is
                // listed.
                Click(f, "btnfind_Click");
                Assert.Equal(1, g.RowCount);
                Assert.Equal("X2", g["op_serialnumber", 0].Value);
            }
        }
    }
}
