// Stand-in for the third-party PPINumericUpDownLib.PPINumericUpDown control (not served by any
// package registry): the program uses only the members of NumericUpDown.
namespace PPINumericUpDownLib
{
    public class PPINumericUpDown : System.Windows.Forms.NumericUpDown
    {
    }
}
