using System;
using Welririx.Core;

namespace Welririx.Resources {
  /// <summary>
  /// The class <c>EscrowAccountType</c> is the concrete class for the <c>EscrowAccountType</c> business object.</summary>
  [System.Serializable()]
  public class EscrowAccountType : EscrowAccountTypeBase, IEscrowAccountType {
    /// <summary>
    /// Creates a new instance of the EscrowAccountType class.</summary>
    public EscrowAccountType() : base() {
    }
    /// <summary>
    /// Creates a new instance of the EscrowAccountType class, and initializes it from the specified <paramref name="info"/> object. Called during deserialization.</summary>
    /// <param name="info"><see cref="System.Runtime.Serialization.SerializationInfo"/> used to serialize object data.</param>
    /// <param name="context"><see cref="System.Runtime.Serialization.StreamingContext"/> used to serialize object data.</param>
    public EscrowAccountType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
    }

    /// <summary>
    /// Adds a new object to the database.</summary>
    public override Welririx.Core.Result Add() {
      Result result = Result.Success;
      // Begin, commit and rollback must all use the same transaction name, or the commit and
      // rollback calls will not pair with this begin.
      result = BeginTransaction("A_1031_6697");
      if (result.IsSuccess) {
        try  {
          // AddInternal runs only if the transaction began; otherwise the failed begin result is
          // returned unchanged.
          result = AddInternal();
          if (result.IsSuccess) {
            // The commit result replaces the success result, so a failed commit is what the caller
            // sees.
            result = CommitTransaction("A_1031_6697");
          }
          else {
            // The rollback result is added to the failure, not put in its place, so the caller
            // still gets the original error.
            result += RollBackTransaction("A_1031_6697");
          }
        }
        catch(Exception e) {
          // Rolling back before recording the exception keeps a thrown add from leaving the
          // transaction open.
          result += RollBackTransaction("A_1031_6697");
          result += new Result(2031L, ResultSeverity.Error, e);
        }
      }
      return result;
    }

    /// <summary>
    /// Deletes an object from the database.</summary>
    public override Welririx.Core.Result Delete() {
      Result result = Result.Success;
      result = BeginTransaction("D_1031_6697");
      if (result.IsSuccess) {
        try  {
          result = DeleteInternal();
          if (result.IsSuccess) {
            result = CommitTransaction("D_1031_6697");
          }
          else {
            // On failure, delete rolls back the same way as add.
            result += RollBackTransaction("D_1031_6697");
          }
        }
        catch(Exception e) {
          result += RollBackTransaction("D_1031_6697");
          result += new Result(2033L, ResultSeverity.Error, e);
        }
      }
      return result;
    }

    /// <summary>
    /// Updates an object in the database.</summary>
    public override Welririx.Core.Result Update() {
      Result result = Result.Success;
      result = BeginTransaction("U_1031_6697");
      if (result.IsSuccess) {
        try  {
          result = UpdateInternal();
          if (result.IsSuccess) {
            result = CommitTransaction("U_1031_6697");
          }
          else {
            // On failure, update rolls back the same way as add.
            result += RollBackTransaction("U_1031_6697");
          }
        }
        catch(Exception e) {
          result += RollBackTransaction("U_1031_6697");
          result += new Result(2032L, ResultSeverity.Error, e);
        }
      }
      return result;
    }
  }
}
