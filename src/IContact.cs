namespace MELDADEX.AR.AddIn
{
    /// <summary>
    /// Contact of a partner.
    /// </summary>
    public interface IContact
    {
    }
}
