/*
 * Inspects an interface's custom attributes to report whether it is a service contract and, when a
 * BindingBehaviorAttribute is present, captures its TransferMode in a new BindingBehavior.
 */
namespace Torritix.Obviria.ServiceShell.ServiceModel
{
   using System;
   using System.Reflection;
   using System.ServiceModel;

   public sealed class BindingBehavior
   {
      public BindingBehavior(TransferMode transferMode)
      {
         this.TransferMode = transferMode;
      }

      private BindingBehavior(BindingBehaviorAttribute bindingBehaviorAttribute)
      {
         this.TransferMode = bindingBehaviorAttribute.TransferMode;
      }

      public TransferMode TransferMode { get; }

      public static bool TryCreate(
         Type interfaceType,
         out BindingBehavior bindingBehavior)
      {
         bool isServiceContract = false;
         bindingBehavior = null;

         foreach (Attribute attribute in interfaceType.GetTypeInfo().GetCustomAttributes())
         {
            BindingBehaviorAttribute bindingAttribute = attribute as BindingBehaviorAttribute;

            if (bindingAttribute != null)
            {
               bindingBehavior = new BindingBehavior(bindingAttribute);
               continue;
            }

            if (attribute is ServiceContractAttribute)
            {
               isServiceContract = true;
            }
         }

         // Only ServiceContractAttribute decides the result: a contract without the binding
         // attribute returns true with a null behavior, and a non-contract can return false with
         // one set.
         return isServiceContract;
      }
   }
}
