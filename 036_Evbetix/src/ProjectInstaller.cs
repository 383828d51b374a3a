/*
 * Lets the .NET installer tools register this program as a Windows service. RunInstaller(true)
 * exposes the class, which adds a process installer running under LocalSystem and a service
 * installer with a fixed name.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

[RunInstaller(true)]
public class ProjectInstaller : Installer
{
    ServiceProcessInstaller process;
    ServiceInstaller service;

    public ProjectInstaller()
    {
        process = new ServiceProcessInstaller();
        process.Account = ServiceAccount.LocalSystem;
        service = new ServiceInstaller();

        //You must provide service name here.
        service.ServiceName = "SAP JalbeVio Client Agent";
        Installers.Add(process);
        Installers.Add(service);
    }
}
