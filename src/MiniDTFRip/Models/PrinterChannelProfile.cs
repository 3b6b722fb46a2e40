namespace MiniDTFRip.Models;

/// <summary>
/// The ink fed to each of the printer's six channels, by the names ChannelMapper.ResolveChannel
/// knows.
/// </summary>
public class PrinterChannelProfile
{
    public string Channel1 { get; set; } = "Cyan";
    public string Channel2 { get; set; } = "Magenta";
    public string Channel3 { get; set; } = "Yellow";
    public string Channel4 { get; set; } = "Black";
    public string Channel5 { get; set; } = "White";
    public string Channel6 { get; set; } = "White";
}
