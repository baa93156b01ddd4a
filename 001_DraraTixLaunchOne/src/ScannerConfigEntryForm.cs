using System.Windows.Forms;
namespace DraraTix.LaunchOne { public partial class ScannerConfigEntryForm : Form { public ScannerConfigEntryForm(ScannerConfigEntry e) { ScannerConfigEntry = e; } public ScannerConfigEntry ScannerConfigEntry { get; private set; } } }
