using System.Runtime.CompilerServices;

// Os testes do módulo montam a sessão como o login (Program, Global) e abrem os formulários.
[assembly: InternalsVisibleTo("Academia.Tests")]
