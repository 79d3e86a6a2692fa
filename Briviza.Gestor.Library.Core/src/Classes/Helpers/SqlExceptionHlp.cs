namespace Briviza.Gestor.Library.Core.Classes.Helpers
{
    /// <summary>
    /// Erros de execução na camada de dados.
    /// </summary>
    public class SqlExceptionHlp : ExceptionHlp
    {
        /// <summary>
        /// Constructs an instance of this class.
        /// </summary>
        public SqlExceptionHlp()
        { }

        /// <summary>
        /// Constructs an instance of this class with a message.
        /// </summary>
        public SqlExceptionHlp(string Message) : base(Message)
        {

        }

        /// <summary>
        /// Construtor
        /// </summary>
        public SqlExceptionHlp(string[] Message) : base(Message[0])
        {
            Solution = Message[1];
        }
    }
}
