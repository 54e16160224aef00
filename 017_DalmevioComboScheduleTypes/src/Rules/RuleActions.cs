namespace Dalmevio.Combo.Rules.Types
{
	/// <summary>
	/// What a violated rule raises.
	/// </summary>
	public enum RuleActions
	{
		Note,
		Warning,
		Alarm
	}
}
