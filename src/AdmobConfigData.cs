/// <summary>
/// The configuration for admob framework
/// </summary>
public class AdmobConfigData
{
    public AdmobConfigData()
    {
    }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the android.
    /// </summary>
    /// <value>The android.</value>
    public DeviceConfigData Android { get; set; }

    /// <summary>
    /// Gets or sets the iphone.
    /// </summary>
    /// <value>The iphone.</value>
    public DeviceConfigData IPhone { get; set; }

    /// <summary>
    /// Gets or sets the ipad.
    /// </summary>
    /// <value>The ipad.</value>
    public DeviceConfigData IPad { get; set; }

    /// <summary>
    /// To the string.
    /// </summary>
    /// <returns>The string.</returns>
    public string ToString()
    {
        string str = "Name: " + this.Name + System.Environment.NewLine + "Android: " + System.Environment.NewLine + this.Android.ToString() + System.Environment.NewLine + "IPhone: " + System.Environment.NewLine + this.IPhone.ToString() + System.Environment.NewLine + "IPad: " + System.Environment.NewLine + this.IPad.ToString();
        return str;
    }
}
