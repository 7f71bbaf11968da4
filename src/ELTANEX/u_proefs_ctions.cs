using System.Windows.Forms;

namespace ELTANEX
{
}
