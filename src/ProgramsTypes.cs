public enum ProgramsTypes
{
	/// <summary>
	/// firewall is 0, so the default is firewall. nothing is 3.
	/// </summary>
	firewall, mataelita, cloneaelita, nothing, data, hopperchannel, reboot
}
