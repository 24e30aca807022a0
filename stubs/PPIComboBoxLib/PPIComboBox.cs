// Stand-in for the third-party PPIComboBoxLib.PPIComboBox control (not served by any package
// registry): a ComboBox whose ValueMemberPair fills the list with the pairs' keys.
using System.Collections.Generic;

namespace PPIComboBoxLib
{
    public class PPIComboBox : System.Windows.Forms.ComboBox
    {
        public SortedDictionary<string, object> ValueMemberPair
        {
            set
            {
                Items.Clear();
                foreach (string key in value.Keys)
                {
                    Items.Add(key);
                }
            }
        }
    }
}
