// Example: drives ServiceManager and TopShelfManager against the Reader service (READER_EXE):
// install, start, status, stop, uninstall, then an update check at UPDATE_URL. Run it with the
// csharp shell as the README shows, with stubs/bin (cmd.exe, sc, net) first on PATH.
using TALVIRIX.Reader.InstallManager;

var exe = Environment.GetEnvironmentVariable("READER_EXE");
foreach (IManager manager in new IManager[] { new ServiceManager("TALVIRIX.Reader.Hosting"), new TopShelfManager(exe) })
{
    print($"{manager.GetType().Name} {manager.NameService}");
    print($"  install: {manager.Install(exe, 0)}");
    print($"  start: {manager.Start()}");
    print($"  status: {manager.GetStatus()}");
    print($"  stop: {manager.Stop()}");
    print($"  uninstall: {manager.UnInstall()}");
}
var service = new ServiceManager("TALVIRIX.Reader.Hosting");
print(service.CheckForUpdateAsync(exe, Environment.GetEnvironmentVariable("UPDATE_URL"), Console.WriteLine).Result);
print($"after update: {service.GetStatus()}; uninstall: {service.UnInstall()}");
