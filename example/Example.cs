/*
 * Clears the stored record when run without arguments, appends each argument as a package name,
 * then prints the stored names or a notice.
 */
#:project ../src/Torritix.Obviria.Update.csproj
#:property PublishAot=false
using System;
using System.Linq;
using Torritix.Obviria.Update.Operations.Domain;

if (args.Length == 0)
{
    SelfUpdateDataOperations.Clear();
}
// The tests expect an empty list to leave a cleared record empty.
SelfUpdateDataOperations.Update(args.Select(name => new SelfUpdateInfo { PackageName = name }).ToList());
Console.WriteLine(SelfUpdateDataOperations.IsEmpty
    ? "No self update info stored"
    : string.Join(", ", SelfUpdateDataOperations.Get().SelfUpdatePackages.Select(package => package.PackageName)));
