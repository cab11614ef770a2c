/*
 * Lets an interface declare the TransferMode that BindingBehavior.TryCreate reads; it can be
 * applied only to interfaces.
 */
namespace Torritix.Obviria.ServiceShell.ServiceModel
{
   using System;
   using System.ServiceModel;

   [AttributeUsage(AttributeTargets.Interface)]
   public sealed class BindingBehaviorAttribute : Attribute
   {
      public BindingBehaviorAttribute(TransferMode transferMode)
      {
         this.TransferMode = transferMode;
      }

      public TransferMode TransferMode { get; }
   }
}
