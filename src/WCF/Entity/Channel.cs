namespace ObmeVex.Application.WCF.Entity
{
    public class Channel
    {
    }
}
