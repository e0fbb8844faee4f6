namespace AppClient
{
    /// <summary>
    /// A page that builds its controls for the connected product (InitilFrom) and then copies the
    /// device model into them (RefreshForm).
    /// </summary>
    public interface IForm
    {
        void InitilFrom();
        void RefreshForm();
    }
}
