namespace System.Windows.Forms.Design
{
    /// <summary>
    /// Picks the image file of a button or picture item.
    /// </summary>
    public class B1FileNameEditor : FileNameEditor
    {
        protected override void InitializeDialog(OpenFileDialog openFileDialog)
        {
            base.InitializeDialog(openFileDialog);
            openFileDialog.Filter = "Image files (*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png|All files (*.*)|*.*";
        }
    }
}
