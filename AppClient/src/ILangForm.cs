namespace AppClient
{
    /// <summary>
    /// A page that reapplies its texts in the current language.
    /// </summary>
    public interface ILangForm
    {
        void SetLanguage();
    }
}
