namespace CyviRa
{
	/// <summary>
	/// Operations of the IC web service; the name is sent as the request's operation.
	/// </summary>
	internal enum Operation
	{
		repairtimestop,
		repairtimes
	}
}
