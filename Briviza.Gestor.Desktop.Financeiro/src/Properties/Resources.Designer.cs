#pragma warning disable 1591

namespace Briviza.Gestor.Desktop.Financeiro.Properties {
    
    
    /// <summary>
    ///   Uma classe de recurso fortemente tipado, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Esta classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new PlaceholderResourceManager("Briviza.Gestor.Desktop.Financeiro.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso fortemente tipado.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Adicionar {
            get {
                object obj = ResourceManager.GetObject("Adicionar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Ajuda {
            get {
                object obj = ResourceManager.GetObject("Ajuda", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap AjudaContexto {
            get {
                object obj = ResourceManager.GetObject("AjudaContexto", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Alerta {
            get {
                object obj = ResourceManager.GetObject("Alerta", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap AlertaAmarelo {
            get {
                object obj = ResourceManager.GetObject("AlertaAmarelo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap AlertaVermelho {
            get {
                object obj = ResourceManager.GetObject("AlertaVermelho", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Alterar {
            get {
                object obj = ResourceManager.GetObject("Alterar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Aplicar {
            get {
                object obj = ResourceManager.GetObject("Aplicar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Arquivo {
            get {
                object obj = ResourceManager.GetObject("Arquivo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap BarraPesquisa {
            get {
                object obj = ResourceManager.GetObject("BarraPesquisa", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Caixa {
            get {
                object obj = ResourceManager.GetObject("Caixa", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap CaixaAmarelo {
            get {
                object obj = ResourceManager.GetObject("CaixaAmarelo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Calculadora {
            get {
                object obj = ResourceManager.GetObject("Calculadora", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Camera {
            get {
                object obj = ResourceManager.GetObject("Camera", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap CameraIndisp {
            get {
                object obj = ResourceManager.GetObject("CameraIndisp", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Cep {
            get {
                object obj = ResourceManager.GetObject("Cep", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Checked {
            get {
                object obj = ResourceManager.GetObject("Checked", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Cockpit {
            get {
                object obj = ResourceManager.GetObject("Cockpit", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Comprovante {
            get {
                object obj = ResourceManager.GetObject("Comprovante", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Copiar {
            get {
                object obj = ResourceManager.GetObject("Copiar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Dashboard {
            get {
                object obj = ResourceManager.GetObject("Dashboard", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Descer {
            get {
                object obj = ResourceManager.GetObject("Descer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap DescerOpcoes {
            get {
                object obj = ResourceManager.GetObject("DescerOpcoes", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Desfazer {
            get {
                object obj = ResourceManager.GetObject("Desfazer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Editar {
            get {
                object obj = ResourceManager.GetObject("Editar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Enviar {
            get {
                object obj = ResourceManager.GetObject("Enviar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Exclamation {
            get {
                object obj = ResourceManager.GetObject("Exclamation", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Exclamation16 {
            get {
                object obj = ResourceManager.GetObject("Exclamation16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Excluir {
            get {
                object obj = ResourceManager.GetObject("Excluir", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Executar {
            get {
                object obj = ResourceManager.GetObject("Executar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Fechar {
            get {
                object obj = ResourceManager.GetObject("Fechar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Ferramenta {
            get {
                object obj = ResourceManager.GetObject("Ferramenta", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Gerencial {
            get {
                object obj = ResourceManager.GetObject("Gerencial", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Grafico {
            get {
                object obj = ResourceManager.GetObject("Grafico", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Gympay {
            get {
                object obj = ResourceManager.GetObject("Gympay", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Gymtime {
            get {
                object obj = ResourceManager.GetObject("Gymtime", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Header {
            get {
                object obj = ResourceManager.GetObject("Header", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Historico {
            get {
                object obj = ResourceManager.GetObject("Historico", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Home {
            get {
                object obj = ResourceManager.GetObject("Home", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Icon semelhante a (Ícone).
        /// </summary>
        public static global::System.Drawing.Icon Icon {
            get {
                object obj = ResourceManager.GetObject("Icon", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Importar {
            get {
                object obj = ResourceManager.GetObject("Importar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Indicador {
            get {
                object obj = ResourceManager.GetObject("Indicador", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Limpar {
            get {
                object obj = ResourceManager.GetObject("Limpar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap LoginBackground {
            get {
                object obj = ResourceManager.GetObject("LoginBackground", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Logotipo {
            get {
                object obj = ResourceManager.GetObject("Logotipo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap LogotipoEmpresa {
            get {
                object obj = ResourceManager.GetObject("LogotipoEmpresa", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap LogotipoFinanceiro {
            get {
                object obj = ResourceManager.GetObject("LogotipoFinanceiro", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Lupa {
            get {
                object obj = ResourceManager.GetObject("Lupa", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap LupaBarraPesquisa {
            get {
                object obj = ResourceManager.GetObject("LupaBarraPesquisa", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap LupaBranca {
            get {
                object obj = ResourceManager.GetObject("LupaBranca", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Mapa {
            get {
                object obj = ResourceManager.GetObject("Mapa", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Maximizar {
            get {
                object obj = ResourceManager.GetObject("Maximizar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap MaximizarExtendido {
            get {
                object obj = ResourceManager.GetObject("MaximizarExtendido", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap MensagemAmarela {
            get {
                object obj = ResourceManager.GetObject("MensagemAmarela", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap MensagemPadrao {
            get {
                object obj = ResourceManager.GetObject("MensagemPadrao", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap MensagemVermelha {
            get {
                object obj = ResourceManager.GetObject("MensagemVermelha", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Minimizar {
            get {
                object obj = ResourceManager.GetObject("Minimizar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Nfse {
            get {
                object obj = ResourceManager.GetObject("Nfse", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Notificar {
            get {
                object obj = ResourceManager.GetObject("Notificar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Pasta {
            get {
                object obj = ResourceManager.GetObject("Pasta", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Pessoa {
            get {
                object obj = ResourceManager.GetObject("Pessoa", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Planejar {
            get {
                object obj = ResourceManager.GetObject("Planejar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Remover {
            get {
                object obj = ResourceManager.GetObject("Remover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Repetir {
            get {
                object obj = ResourceManager.GetObject("Repetir", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Restaurar {
            get {
                object obj = ResourceManager.GetObject("Restaurar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Selecionar {
            get {
                object obj = ResourceManager.GetObject("Selecionar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Sino {
            get {
                object obj = ResourceManager.GetObject("Sino", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Subir {
            get {
                object obj = ResourceManager.GetObject("Subir", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Unchecked {
            get {
                object obj = ResourceManager.GetObject("Unchecked", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap semelhante a
        ///   (Bitmap)
        ///.
        /// </summary>
        public static global::System.Drawing.Bitmap Visualizar {
            get {
                object obj = ResourceManager.GetObject("Visualizar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}

#pragma warning restore 1591
