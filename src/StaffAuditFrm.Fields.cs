/*
 * Declares the controls of the staff audit form, its components container and the Dispose
 * override. Every field starts null and gets its object from InitializeComponent, so any handler
 * or helper that reads one must run after that call. Dispose releases the container first, then
 * hands off to the Form base, which releases the window handle and the child controls.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace cn.tordelix.sky
{
    // Controls that InitializeComponent creates, with the container and Dispose.
    public partial class StaffAuditFrm
    {
        /// <summary>
        /// Holds designer components that are not controls; it stays null when nothing is added to
        /// it, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TreeView treeView1;
        private ImageList imageList1;
        private ExpandableSplitter expandableSplitter1;
        /// <summary>
        /// pnlbasedata and the numbered panels only hold other controls, and their nesting and
        /// layout are set in InitializeComponent, not by their order in this list.
        /// </summary>
        private Panel panel1, panel2, panel3, panel4, panel5, panel6, panel7, panel8, panel9, pnlbasedata;
        private ButtonX btnok, btnsave;
        /// <summary>
        /// The check boxes are declared under names such as AB, A_B1_1, cb11 and checkBoxX1 to
        /// checkBoxX275. Code that reads them refers to these exact names, so renaming one here
        /// means renaming it wherever it is assigned or read, or the partial class will not
        /// compile.
        /// </summary>
        private CheckBoxX AB, A_B1_1, A_B1_2, A_B1_3, A_B1_4, A_B2_1, A_B2_2, A_B2_3, A_B2_4, A_B3_3, A_B3_4, cb11, cb12, cb13,
            cb14, cb15, cb16, checkBoxX1, checkBoxX2, checkBoxX3, checkBoxX4, checkBoxX5, checkBoxX6, checkBoxX7, checkBoxX8,
            checkBoxX9, checkBoxX10, checkBoxX11, checkBoxX12, checkBoxX13, checkBoxX14, checkBoxX15, checkBoxX16, checkBoxX17,
            checkBoxX18, checkBoxX19, checkBoxX20, checkBoxX21, checkBoxX22, checkBoxX23, checkBoxX24, checkBoxX25, checkBoxX26,
            checkBoxX27, checkBoxX28, checkBoxX29, checkBoxX30, checkBoxX31, checkBoxX32, checkBoxX33, checkBoxX34, checkBoxX35,
            checkBoxX36, checkBoxX37, checkBoxX38, checkBoxX39, checkBoxX40, checkBoxX41, checkBoxX42, checkBoxX43, checkBoxX44,
            checkBoxX45, checkBoxX46, checkBoxX47, checkBoxX48, checkBoxX49, checkBoxX50, checkBoxX51, checkBoxX52, checkBoxX53,
            checkBoxX54, checkBoxX55, checkBoxX56, checkBoxX57, checkBoxX58, checkBoxX59, checkBoxX60, checkBoxX61, checkBoxX62,
            checkBoxX63, checkBoxX64, checkBoxX65, checkBoxX66, checkBoxX67, checkBoxX68, checkBoxX69, checkBoxX70, checkBoxX71,
            checkBoxX72, checkBoxX73, checkBoxX74, checkBoxX75, checkBoxX76, checkBoxX77, checkBoxX78, checkBoxX79, checkBoxX80,
            checkBoxX81, checkBoxX82, checkBoxX83, checkBoxX84, checkBoxX85, checkBoxX86, checkBoxX87, checkBoxX88, checkBoxX89,
            checkBoxX90, checkBoxX91, checkBoxX92, checkBoxX93, checkBoxX94, checkBoxX95, checkBoxX96, checkBoxX97, checkBoxX98,
            checkBoxX99, checkBoxX100, checkBoxX101, checkBoxX102, checkBoxX103, checkBoxX104, checkBoxX105, checkBoxX106,
            checkBoxX107, checkBoxX108, checkBoxX109, checkBoxX110, checkBoxX111, checkBoxX112, checkBoxX113, checkBoxX114,
            checkBoxX115, checkBoxX116, checkBoxX117, checkBoxX118, checkBoxX119, checkBoxX120, checkBoxX121, checkBoxX122,
            checkBoxX123, checkBoxX124, checkBoxX125, checkBoxX126, checkBoxX127, checkBoxX128, checkBoxX129, checkBoxX130,
            checkBoxX131, checkBoxX132, checkBoxX133, checkBoxX134, checkBoxX135, checkBoxX136, checkBoxX137, checkBoxX138,
            checkBoxX139, checkBoxX140, checkBoxX141, checkBoxX142, checkBoxX143, checkBoxX144, checkBoxX145, checkBoxX146,
            checkBoxX147, checkBoxX148, checkBoxX149, checkBoxX150, checkBoxX151, checkBoxX152, checkBoxX153, checkBoxX154,
            checkBoxX155, checkBoxX156, checkBoxX157, checkBoxX158, checkBoxX159, checkBoxX160, checkBoxX161, checkBoxX162,
            checkBoxX163, checkBoxX164, checkBoxX165, checkBoxX166, checkBoxX167, checkBoxX168, checkBoxX169, checkBoxX170,
            checkBoxX171, checkBoxX172, checkBoxX173, checkBoxX174, checkBoxX175, checkBoxX176, checkBoxX177, checkBoxX178,
            checkBoxX179, checkBoxX180, checkBoxX181, checkBoxX182, checkBoxX183, checkBoxX184, checkBoxX185, checkBoxX186,
            checkBoxX187, checkBoxX188, checkBoxX189, checkBoxX190, checkBoxX191, checkBoxX192, checkBoxX193, checkBoxX194,
            checkBoxX195, checkBoxX196, checkBoxX197, checkBoxX198, checkBoxX199, checkBoxX200, checkBoxX201, checkBoxX202,
            checkBoxX203, checkBoxX204, checkBoxX205, checkBoxX206, checkBoxX207, checkBoxX208, checkBoxX209, checkBoxX210,
            checkBoxX211, checkBoxX212, checkBoxX213, checkBoxX214, checkBoxX215, checkBoxX216, checkBoxX217, checkBoxX218,
            checkBoxX219, checkBoxX220, checkBoxX221, checkBoxX222, checkBoxX223, checkBoxX224, checkBoxX225, checkBoxX226,
            checkBoxX227, checkBoxX228, checkBoxX229, checkBoxX230, checkBoxX231, checkBoxX232, checkBoxX233, checkBoxX234,
            checkBoxX235, checkBoxX236, checkBoxX237, checkBoxX238, checkBoxX239, checkBoxX240, checkBoxX241, checkBoxX242,
            checkBoxX243, checkBoxX244, checkBoxX245, checkBoxX246, checkBoxX247, checkBoxX248, checkBoxX249, checkBoxX250,
            checkBoxX251, checkBoxX252, checkBoxX253, checkBoxX254, checkBoxX255, checkBoxX256, checkBoxX257, checkBoxX258,
            checkBoxX259, checkBoxX260, checkBoxX261, checkBoxX262, checkBoxX263, checkBoxX264, checkBoxX265, checkBoxX266,
            checkBoxX267, checkBoxX268, checkBoxX269, checkBoxX270, checkBoxX271, checkBoxX272, checkBoxX273, checkBoxX274,
            checkBoxX275;

        /// <summary>
        /// Called with disposing true from Dispose() and with false from the finalizer, and managed
        /// resources are released only in the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose container was never created.
            if (disposing && components != null) components.Dispose();
            // Always called, even when disposing is false, so the base Form can release its handle
            // and, when disposing, its child controls.
            base.Dispose(disposing);
        }
    }
}
