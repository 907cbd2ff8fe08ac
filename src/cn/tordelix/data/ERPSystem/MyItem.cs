/*
 * Holds one list entry as a text, an integer value and a second text, through plain get/set
 * properties with no checks and defaults of null and 0.
 */
using System.Windows.Forms;

namespace cn.tordelix.data.ERPSystem
{
    class MyItem
    {

        private string _text;
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }

        private int _value;
        public int value
        {
            get { return _value; }
            set { _value = value; }
        }

        private string _textenname;
        public string textenname
        {
            get { return _textenname; }
            set { _textenname = value; }
        }
    }

   
}
