namespace Labeler
{
    /// <summary>
    /// A label printer the host can choose: Brother (BrotherLabeler) or Zebra (ZebraComLabeler).
    /// </summary>
    public interface ILabelPrinter
    {
    }
}
