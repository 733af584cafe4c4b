/*
 * Defines a custom DevExpress popup gallery editor from three types that work together: a
 * repository item that holds its settings, the edit control, and the popup form the control opens.
 * The repository item and the control both register the editor under one name from their static
 * constructors, so the registration is in place whichever type is used first. The control builds
 * its popup through CreatePopupForm and hands itself to the custom form, which accepts mouse
 * clicks on any control at any position.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PullPlanner
    {
    [UserRepositoryItem("RegisterPPPopupGalleryEdit")]
    public class RepositoryItemPPPopupGalleryEdit : RepositoryItemPopupGalleryEdit
        {
        /// <summary>
        /// Both EditorTypeName overrides return this string, and the two must stay equal so the
        /// control and its repository item resolve to the same registration.
        /// </summary>
        public const string CustomEditName = "PPPopupGalleryEdit";
        static RepositoryItemPPPopupGalleryEdit()
            {
            RegisterPPPopupGalleryEdit();
            }

        public RepositoryItemPPPopupGalleryEdit() { }

        public override string EditorTypeName { get { return CustomEditName; } }

        public static void RegisterPPPopupGalleryEdit()
            {
            Image img = null;
            // Binds the editor name to the control, repository item, view info and painter types,
            // with a null image.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(PPPopupGalleryEdit), typeof(RepositoryItemPPPopupGalleryEdit), typeof(PopupGalleryEditViewInfo), new BlobBaseEditPainter(), true, img));
            }

        public override void Assign(RepositoryItem item)
            {
            // BeginUpdate batches the copied settings, and the finally block runs EndUpdate even
            // when base.Assign throws or the source is another item type.
            BeginUpdate();
            try {
                base.Assign(item);
                RepositoryItemPPPopupGalleryEdit source = item as RepositoryItemPPPopupGalleryEdit;
                if (source == null) return;
                }
            finally
                {
                EndUpdate();
                }
            }

        protected bool SuppressMouseEventOnOuterMouseClick { get { return true; } }

        protected override bool AllowClosePopup { get { return false; } }
        }
    [ToolboxItem(true)]
    public class PPPopupGalleryEdit : PopupGalleryEdit
        {
        static PPPopupGalleryEdit() { RepositoryItemPPPopupGalleryEdit.RegisterPPPopupGalleryEdit(); }
        public PPPopupGalleryEdit() { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPPPopupGalleryEdit Properties { get { return base.Properties as RepositoryItemPPPopupGalleryEdit; } }

        public override string EditorTypeName { get { return RepositoryItemPPPopupGalleryEdit.CustomEditName; } }

        protected override PopupBaseForm CreatePopupForm()
            {
            return new PPPopupGalleryForm(this);
            }
        }
    public class PPPopupGalleryForm : PopupGalleryForm
        {
        public PPPopupGalleryForm(PPPopupGalleryEdit ownerEdit) : base(ownerEdit) { }
        public override bool AllowMouseClick(Control control, Point mousePosition)
            {
            return true;
            }
        }
    }
