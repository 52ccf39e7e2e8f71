/*
 * Prints helper results: the variable named by args[0], cache paths, and args[1]'s timestamp.
 */
#:project ../src/loginManagerUtils.csproj
using loginManagerUtils;

Console.WriteLine(SWSystemHelper.GetEnv(args[0]));
Console.WriteLine(SWSystemHelper.GetTempFolder());
Console.WriteLine(SWSystemHelper.GetLauncherParamsFile());
Console.WriteLine(SWSystemHelper.GetFileTimeStamp(args[1]));
