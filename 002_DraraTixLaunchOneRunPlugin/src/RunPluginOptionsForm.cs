using System.Windows.Forms;
namespace DraraTix.LaunchOne.RunPlugin { public partial class RunPluginOptionsForm : Form { public RunPluginOptionsForm(RunPlugin p) { } } }
