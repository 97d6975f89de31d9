/// <summary>
/// Logs a named custom event by printing the name to the console.
/// </summary>
public static class AnalyticsManager {

	public static void CustomEventSimpleStatic (string name) {
		System.Console.WriteLine (name);
	}
}
