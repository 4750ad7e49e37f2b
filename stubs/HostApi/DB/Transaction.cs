// Stand-in for the CAD host's API: a transaction, inside which alone the document may be changed.
namespace Autodesk.Revit.DB
{
    public class Transaction : System.IDisposable
    {
        readonly Document _document;

        public Transaction(Document document, string name)
        {
            _document = document;
        }

        public TransactionStatus Start()
        {
            if (_document.IsModifiable)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("A transaction is already open.");
            _document.IsModifiable = true;
            return TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            _document.IsModifiable = false;
            return TransactionStatus.Committed;
        }

        public void Dispose()
        {
            _document.IsModifiable = false;
        }
    }
}
