// Stand-in for DevExpress (not the real suite).
namespace DevExpress.XtraEditors { public class XtraForm : System.Windows.Forms.Form { } }
