/*
 * Holds one process-wide directory path in a static property that any code can read or set.
 */
namespace VallaLio.Business.Schedule.Code
{
    public static class RoslynStepTemplatesDir
    {
        public static string DirPath { get; set; }
    }
}
