namespace WelvoLor
{
    partial class ObjectCollisionForm
    {
        private void InitializeComponent()
        {
        }
    }
}
