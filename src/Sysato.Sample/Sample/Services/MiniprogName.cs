namespace Sysato.Sample
{
    /// <summary>
    /// Starts at 1, so default(MiniprogName) is 0, which names no member.
    /// </summary>
    public enum MiniprogName
    {
        /// <summary>
        /// 以货易品
        /// </summary>
        Shop = 1
    }
}
