/*
 * Lets the user pick one customer from trd_customer, matched on short, full or English name, and
 * copies that row's contact details into public fields. The caller checks boolcust after
 * ShowDialog to know whether a pick was made.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 选择客户：按简称、全称或英文名查找trd_customer，双击或确定选中一条
    /// </summary>
    public class FindShipmentFrm : PickFrm
    {
        public bool boolcust = false;
        public string custid = "", custname = "", cust_englishname = "", englishaddr = "", tel = "", fax = "", cust_contact = "", cust_business = "";

        public FindShipmentFrm() : base("选择客户") { }

        protected override void load()
        {
            Fill("select id,custname,cust_fullname,cust_englishname,cust_contact,tel,fax,appointbusiness,englishaddr from trd_customer"
                + " where custname like @find or cust_fullname like @find or cust_englishname like @find order by custname");
        }

        protected override void choose()
        {
            DataRowView row = Row;
            // With no current row the dialog stays open and every field keeps its empty default.
            if (row == null) return;
            custid = row["id"].ToString();
            custname = row["custname"].ToString();
            cust_englishname = row["cust_englishname"].ToString();
            englishaddr = row["englishaddr"].ToString();
            tel = row["tel"].ToString();
            fax = row["fax"].ToString();
            cust_contact = row["cust_contact"].ToString();
            cust_business = row["appointbusiness"].ToString();
            // Set last, only after all fields are copied, so a true value always comes with a
            // complete customer.
            boolcust = true;
            Close();
        }
    }
}
