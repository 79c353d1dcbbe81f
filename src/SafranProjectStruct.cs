/*
 * A plain holder for a project's ID, name, description and Cal_ID.
 */
namespace BrateTro
{
	public class SafranProjectStruct
	{
		public string Cal_ID;

		public string ProjId { get; set; }

		public string ProjectName { get; set; }

		public string ProjectDesc { get; set; }
	}
}
