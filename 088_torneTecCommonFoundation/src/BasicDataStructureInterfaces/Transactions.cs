using System;

namespace torneTec.Common.Foundation.BasicDataStructureInterfaces
{
    /// <summary>
    /// Something that groups changes into transactions; the outermost end reports the changes.
    /// </summary>
    public interface ITransaction
    {
        void BeginTransaction(bool undoRequested);

        IUndo EndTransaction();

        ITransactionInstance BeginReadTransaction();

        bool BeginReadTransaction(TimeSpan tS, out ITransactionInstance tI);

        void EndReadTransaction(ITransactionInstance tI);

        ITransactionInstance BeginWriteTransaction();

        bool BeginWriteTransaction(TimeSpan tS, out ITransactionInstance tI);

        void EndWriteTransaction(ITransactionInstance tI);
    }

    /// <summary>
    /// What a finished transaction leaves to undo it.
    /// </summary>
    public interface IUndo
    {
    }

    /// <summary>
    /// One open read or write transaction.
    /// </summary>
    public interface ITransactionInstance
    {
    }
}
