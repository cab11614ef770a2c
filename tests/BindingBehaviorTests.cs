/*
 * Checks that TryCreate reports the service-contract check through its return value and the
 * declared transfer mode through its out value, each independently of the other.
 */
namespace Torritix.Obviria.ServiceShell.ServiceModel.Tests
{
   using System.ServiceModel;
   using Xunit;

   public class BindingBehaviorTests
   {
      [ServiceContract]
      [BindingBehavior(TransferMode.Streamed)]
      public interface IStreamedContract
      {
      }

      [ServiceContract]
      public interface IPlainContract
      {
      }

      [BindingBehavior(TransferMode.StreamedRequest)]
      public interface IBehaviorOnly
      {
      }

      /// <summary>
      /// Lacks both attributes, so TryCreate returns false and a null behavior.
      /// </summary>
      public interface INeither
      {
      }

      [Fact]
      public void TryCreateReadsTheDeclaredTransferMode()
      {
         BindingBehavior bindingBehavior;

         Assert.True(BindingBehavior.TryCreate(typeof(IStreamedContract), out bindingBehavior));
         Assert.Equal(TransferMode.Streamed, bindingBehavior.TransferMode);
      }

      [Fact]
      public void TryCreateKeepsTheContractCheckApartFromTheBehavior()
      {
         BindingBehavior bindingBehavior;

         Assert.True(BindingBehavior.TryCreate(typeof(IPlainContract), out bindingBehavior));
         // A contract without the attribute succeeds but gives no behavior, so callers must handle
         // null.
         Assert.Null(bindingBehavior);

         // The return is false here, yet the out value still holds the declared StreamedRequest
         // mode.
         Assert.False(BindingBehavior.TryCreate(typeof(IBehaviorOnly), out bindingBehavior));
         Assert.Equal(TransferMode.StreamedRequest, bindingBehavior.TransferMode);

         Assert.False(BindingBehavior.TryCreate(typeof(INeither), out bindingBehavior));
         Assert.Null(bindingBehavior);
      }
   }
}
