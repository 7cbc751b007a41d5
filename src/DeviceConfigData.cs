/// <summary>
/// The admob ad unit ids of one kind of device
/// </summary>
public class DeviceConfigData
{
    /// <summary>
    /// Gets or sets the banner ad unit id.
    /// </summary>
    /// <value>The banner.</value>
    public string Banner { get; set; }

    /// <summary>
    /// Gets or sets the fullscreen ad unit id.
    /// </summary>
    /// <value>The fullscreen.</value>
    public string Fullscreen { get; set; }

    /// <summary>
    /// To the string.
    /// </summary>
    /// <returns>The string.</returns>
    public override string ToString()
    {
        return "Banner: " + this.Banner + System.Environment.NewLine + "Fullscreen: " + this.Fullscreen;
    }
}
