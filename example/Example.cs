/*
 * Reports for two interfaces whether each is a service contract and which transfer mode applies.
 */
#:project ../src/Torritix.Obviria.ServiceShell.csproj

using System;
using System.ServiceModel;
using Torritix.Obviria.ServiceShell.ServiceModel;

foreach (Type contractType in new Type[] { typeof(IFileService), typeof(IClockService) })
{
   BindingBehavior bindingBehavior;
   bool isServiceContract = BindingBehavior.TryCreate(contractType, out bindingBehavior);
   // TryCreate leaves the behavior null for a contract without the attribute, so IClockService
   // prints Buffered and IFileService prints Streamed.
   BindingBehavior behavior = bindingBehavior ?? new BindingBehavior(TransferMode.Buffered);
   Console.WriteLine(
      $"{contractType.Name}: service contract {isServiceContract}, {behavior.TransferMode}");
}

[ServiceContract]
[BindingBehavior(TransferMode.Streamed)]
public interface IFileService
{
}

[ServiceContract]
public interface IClockService
{
}
