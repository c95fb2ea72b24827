using System.Windows.Forms;

namespace WFA_CurrentUser
{
    public partial class FrmStart : Form
    {
    }
}
