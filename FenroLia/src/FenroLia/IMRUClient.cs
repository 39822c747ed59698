/*
 * Contract for a type that opens a file named by its caller.
 */
namespace FenroLia
{
	public interface IMRUClient
	{
		void OpenMRUFile(string fileName);
	}
}
