/// <summary>
/// Handler signature for click events that carry a sender and a data payload.
/// </summary>
public delegate void OnButtonClick(object sender, object data);

public delegate void OnClicked(object sender, object data);
