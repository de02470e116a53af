/*
 * Holds one timed window with its start and end, the first whole hour at or after the start, and
 * string copies of all three formatted with the current culture.
 */
using System;

[Serializable]
public class HellTide
{
	public DateTime Start;
	public DateTime End;
	public DateTime ChestReset;
	public string StartTime;
	public string EndTime;
	public string ChestResetTime;

	public HellTide(DateTime Start, DateTime End)
	{
		this.Start = Start;
		this.End = End;
		// A start of 14:35 adds 25 minutes to give 15:00, and 14:00 is kept; seconds are not
		// cleared, so 14:35:20 gives 15:00:20.
		this.ChestReset = Start.Minute == 0 ? Start : Start.AddMinutes(60 - Start.Minute);
		
		StartTime = this.Start.ToString();
		EndTime = this.End.ToString();
		ChestResetTime = this.ChestReset.ToString();
	}
}
