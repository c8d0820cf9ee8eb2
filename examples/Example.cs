/*
 * Runs as a file-based program that references the plug-in project. It optionally switches the
 * resource culture from the first argument. It then prints the plug-in display name and one text
 * block for each of the copy, save-image and burn-image tasks.
 */
#:project ../src/Valletra.RCPlugin.Copy.csproj
// Prints the plug-in's name and its three tasks' texts: dotnet run examples/Example.cs [culture]
using System;
using System.Globalization;
using Valletra.RCPlugin.Copy.Properties;

// Culture is set before any property is read, so every text below comes from that culture. With no
// argument, Culture is left unchanged. A name that .NET does not recognise makes the CultureInfo
// constructor throw.
if (args.Length > 0)
    Resources.Culture = new CultureInfo(args[0]);

Console.WriteLine(Resources.Copy_PluginDisplayName);
Print(Resources.Copy_TaskTitle, Resources.EN_Copy_TaskTitle, Resources.Copy_TaskMenuTitle, Resources.Copy_CopyTaskDesc, Resources.Copy_Go);
Print(Resources.Copy_SaveImageTaskTitle, Resources.EN_Copy_SaveImageTaskTitle, Resources.Copy_SaveImageTaskMenuTitle, Resources.Copy_SaveImageTaskDesc, Resources.Copy_SaveImageGo);
Print(Resources.Copy_BurnImageTaskTitle, Resources.EN_Copy_BurnImageTaskTitle, Resources.Copy_BurnImageTaskMenuTitle, Resources.Copy_BurnImageTaskDesc, Resources.Copy_BurnImageGo);

// Each block starts with a blank line. It shows the localized title with the English title in
// parentheses, then the indented menu title, the description and the go text in brackets.
static void Print(string title, string englishTitle, string menuTitle, string description, string go)
{
    Console.WriteLine();
    Console.WriteLine($"{title} ({englishTitle})");
    Console.WriteLine($"  menu: {menuTitle}");
    Console.WriteLine($"  {description}");
    Console.WriteLine($"  [{go}]");
}
