// Stand-in for the Google2u spreadsheet importer's runtime: the two interfaces that its generated
// tables (src/Google2u) implement. Nothing calls through them, so they hold no members.
namespace Google2u
{
	public interface IGoogle2uRow
	{
	}

	public interface IGoogle2uDB
	{
	}
}
