/*
 * Groups field-name strings as constants in five internal static classes, one for each kind of
 * record. Each class keeps its own copies of its strings, even where the same value appears in
 * another class.
 */
namespace TorreNor.DataAccess
{

	internal static class SettingsFieldName
	{
		internal const string Value = "Value";
	}

	internal static class ActiveUserFieldName
	{
		internal const string Name = "Name";
		internal const string Role = "Role";
		/// <summary>
		/// The identifier is EmployeeId, but the string ends in uppercase ID, so lookups should use
		/// the constant rather than retyping the name.
		/// </summary>
		internal const string EmployeeId = "EmployeeID";
		internal const string SessionKey = "SessionKey";
	}

	internal static class CapturedImageFieldName
	{
		internal const string CreatedBy = "CreatedBy";
		internal const string CreatedOn = "CreatedOn";
		internal const string ImageData = "ImageData";
		internal const string ImageType = "ImageType";
		internal const string ReferenceId = "ReferenceID";
		internal const string ReferenceType = "ReferenceType";
	}

	internal static class EventLogMetadataFieldName
	{
		/// <summary>
		/// These constants share their values with CapturedImageFieldName, but the classes are
		/// independent, so changing one value does not change the other.
		/// </summary>
		internal const string CreatedOn = "CreatedOn";
		internal const string EventType = "EventType";
		internal const string ReferenceId = "ReferenceID";
	}

	internal static class AppliedUpdateScriptFieldName
	{
		internal const string Name = "Name";
		internal const string Order = "Order";
		/// <summary>
		/// As with ReferenceId, the string ends in uppercase ID even though the identifier does
		/// not.
		/// </summary>
		internal const string LookupId = "LookupID";
		internal const string SubDirectory = "SubDirectory";
		internal const string RuntimeContext = "RuntimeContext";
	}

}
