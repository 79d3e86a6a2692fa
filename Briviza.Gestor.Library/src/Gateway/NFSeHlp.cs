/*
 * Sends NFS-e service-invoice operations to one of two back ends, chosen when the object is built.
 * The RECIFE back end fills ABRASF XML templates and calls the Nfse_v01 service client with
 * certificates from a file. The TECNOSPEED back end builds tx2 batch text and drives an NFSeX
 * component. The constructor reads the configuration row and its parameter rows through stored
 * procedures. Callers then set fields with Parametrizar, read them with Coletar, and emit, cancel
 * or query; on the TECNOSPEED path each invoice needs Preparar, then Parametrizar calls, then
 * Emitir to queue it, and finally one Processar to send the queued batches. Static helpers also
 * turn returned NFS-e XML into a DataTable, and ObterMunicipioIbge resolves IBGE municipality
 * codes.
 */
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway.NFSeRecifeService;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Briviza.Gestor.Library.Gateway
{
	/// <summary>
	/// Only the helper for the standard passed to the constructor is created, and the other stays
	/// null. Every dispatching member therefore depends on NFSeConfigPadrao keeping the value it
	/// had at construction.
	/// </summary>
	public class NFSeHlp
	{
		/// <summary>
		/// Picks which RECIFE info object the constructor fills. The TECNOSPEED path never reads
		/// it, so either value works there.
		/// </summary>
		public enum NFSeAcaoEnm : int
		{
			GERAR = 1,
			CANCELAR = 2
		}

		/// <summary>
		/// Selects the back end. With any other value the constructor builds no helper, and most
		/// members then throw InvalidOperationException.
		/// </summary>
		public enum NFSePadraoEnm : int
		{
			RECIFE = 1,
			TECNOSPEED = 2
		}

		/// <summary>
		/// Zero means "not seeded yet"; PrepararRpsNum loads the configured last RPS number into it
		/// on its first call.
		/// </summary>
		private int _RpsNum;

		/// <summary>
		/// Set only for RECIFE; built by the GERAR or the CANCELAR constructor, depending on
		/// NFSeConfigAcao.
		/// </summary>
		private NFSeRecifeHlp NFSeRecife;

		/// <summary>
		/// Holds the last emission result; Emitir overwrites it on every call.
		/// </summary>
		private NFSeRecifeHlp.NFSeGerarResult NFSeRecGerRes;

		/// <summary>
		/// Filled through the constructor's out parameter only in GERAR mode; it stays null in
		/// CANCELAR mode.
		/// </summary>
		private NFSeRecifeHlp.NFSeGerarInfo NFSeRecGerInf;

		/// <summary>
		/// Holds the last RECIFE cancellation result; Cancelar overwrites it on every call.
		/// </summary>
		private NFSeRecifeHlp.NFSeCancelarResult NFSeRecCanRes;

		/// <summary>
		/// Filled through the constructor's out parameter only in CANCELAR mode; Parametrizar and
		/// Coletar reach it in that mode.
		/// </summary>
		private NFSeRecifeHlp.NFSeCancelarInfo NFSeRecCanInf;

		/// <summary>
		/// Set only for TECNOSPEED; it keeps the queued RPS batches between Emitir and Processar.
		/// </summary>
		private NFSeTecnoSpeedHlp NFSeTecnoSpeed;

		public int NFSeConfigId { get; internal set; }

		// Cache local para códigos IBGE
		private Dictionary<string, string> IbgeMunicipioList = new Dictionary<string, string>();

		public NFSePadraoEnm NFSeConfigPadrao { get; internal set; }

		public NFSeAcaoEnm NFSeConfigAcao { get; internal set; }

		/// <summary>
		/// Titulo and the properties below share one pattern: they forward to whichever helper
		/// exists and throw InvalidOperationException for an unknown standard. For both helpers the
		/// value is nfse_titulo from the configuration row, or a fixed default text when that
		/// column is null.
		/// </summary>
		public string Titulo
		{
			get
			{
				if (NFSeConfigPadrao == NFSePadraoEnm.RECIFE)
				{
					return NFSeRecife.Titulo;
				}
				else if (NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
				{
					return NFSeTecnoSpeed.Titulo;
				}
				else
				{
					throw new InvalidOperationException();
				}
			}
		}

		/// <summary>
		/// Comes from nfse_detalhe, or from a default text with {plano_descritivo} and
		/// {parcela_vencimento} markers. Nothing in this class fills those markers.
		/// </summary>
		public string Discriminacao
		{
			get
			{
				if (NFSeConfigPadrao == NFSePadraoEnm.RECIFE)
				{
					return NFSeRecife.Discriminacao;
				}
				else if (NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
				{
					return NFSeTecnoSpeed.Discriminacao;
				}
				else
				{
					throw new InvalidOperationException();
				}
			}
		}

		/// <summary>
		/// The id column of the configuration row. The TECNOSPEED helper also stamps it on every
		/// NFSeRpsResult it builds.
		/// </summary>
		public int NFSeId
		{
			get
			{
				if (NFSeConfigPadrao == NFSePadraoEnm.RECIFE)
				{
					return NFSeRecife.NFSeId;
				}
				else if (NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
				{
					return NFSeTecnoSpeed.NFSeId;
				}
				else
				{
					throw new InvalidOperationException();
				}
			}
		}

		/// <summary>
		/// Read once from ultimo_rpsnum at construction and never refreshed here. PrepararRpsNum
		/// reads it only on its first call.
		/// </summary>
		public int NFSeUltimoRps
		{
			get
			{
				if (NFSeConfigPadrao == NFSePadraoEnm.RECIFE)
				{
					return NFSeRecife.NFSeUltimoRps;
				}
				else if (NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
				{
					return NFSeTecnoSpeed.NFSeUltimoRps;
				}
				else
				{
					throw new InvalidOperationException();
				}
			}
		}

		/// <summary>
		/// The whole configuration row, kept so callers can read columns this class does not map.
		/// </summary>
		public DataRow NFSeInfo
		{
			get
			{
				if (NFSeConfigPadrao == NFSePadraoEnm.RECIFE)
				{
					return NFSeRecife.NFSeInfo;
				}
				else if (NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
				{
					return NFSeTecnoSpeed.NFSeInfo;
				}
				else
				{
					throw new InvalidOperationException();
				}
			}
		}

		/// <summary>
		/// In RECIFE CANCELAR mode the constructor never assigns EmpresaId, so this returns 0.
		/// </summary>
		public int EmpresaId
		{
			get
			{
				if (NFSeConfigPadrao == NFSePadraoEnm.RECIFE)
				{
					return NFSeRecife.EmpresaId;
				}
                else if (NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
                {
                    return NFSeTecnoSpeed.EmpresaId;
                }
                else
				{
					throw new InvalidOperationException();
				}
			}
		}

		#region Construtor

		/// <summary>
		/// Every helper constructor throws ExceptionHlp when the configuration row or its parameter
		/// rows are missing, so a failed construction leaves no usable object. For RECIFE with an
		/// action other than GERAR or CANCELAR, NFSeRecife stays null.
		/// </summary>
		public NFSeHlp(SqlHlp Sql, NFSePadraoEnm NFSeConfigPadrao, int NFSeConfigId, float AliquotaIss, NFSeAcaoEnm NFSeConfigAcao)
        {
            // Runs before any helper is built, so it comes before any service or database call
            // made during construction.
            ContextHlp.ApplySecurityProtocol();

            this.NFSeConfigId = NFSeConfigId;
            this.NFSeConfigPadrao = NFSeConfigPadrao;
            this.NFSeConfigAcao = NFSeConfigAcao;

            if (this.NFSeConfigPadrao == NFSePadraoEnm.RECIFE)
            {
                if (this.NFSeConfigAcao == NFSeAcaoEnm.GERAR)
                {
                    NFSeRecife = new NFSeRecifeHlp(Sql, this.NFSeConfigId, AliquotaIss, out NFSeRecGerInf);
                }
                else if (this.NFSeConfigAcao == NFSeAcaoEnm.CANCELAR)
                {
                    NFSeRecife = new NFSeRecifeHlp(Sql, this.NFSeConfigId, out NFSeRecCanInf);
                }
            }
            else if (this.NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
            {
                NFSeTecnoSpeed = new NFSeTecnoSpeedHlp(Sql, this.NFSeConfigId, AliquotaIss);
            }
        }
		#endregion

		#region "Métodos genéricos"
		/// <summary>
		/// For TECNOSPEED this must come before each invoice's Parametrizar and Coletar calls,
		/// because it replaces RpsEdit with a fresh set of configured default values. Without a
		/// first call, RpsEdit is null and Parametrizar throws.
		/// </summary>
		public void Preparar()
		{
			if (NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
			{
				NFSeTecnoSpeed.Preparar();
			}
			else
			{
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Only existing keys can be set. For example, "{RPSSERIE}" is accepted in GERAR mode but
		/// throws ExceptionHlp in CANCELAR mode, whose table lacks that key. For RECIFE with an
		/// action other than GERAR or CANCELAR the call does nothing.
		/// </summary>
		public void Parametrizar(string Campo, string Valor)
		{
			if (NFSeConfigPadrao == NFSePadraoEnm.RECIFE)
			{
				if (NFSeConfigAcao == NFSeAcaoEnm.GERAR)
				{
					NFSeRecGerInf.Parametrizar(Campo, Valor);
				}
				else if (NFSeConfigAcao == NFSeAcaoEnm.CANCELAR)
				{
					NFSeRecCanInf.Parametrizar(Campo, Valor);
				}
			}
			else if (NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
			{
				NFSeTecnoSpeed.Parametrizar(Campo, Valor);
			}
			else
			{
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Returns "" for RECIFE with an action other than GERAR or CANCELAR. An unknown field name
		/// throws ExceptionHlp from the info object.
		/// </summary>
		public string Coletar(string Campo)
		{
			string retVal = "";
			if (NFSeConfigPadrao == NFSePadraoEnm.RECIFE)
			{
				if (NFSeConfigAcao == NFSeAcaoEnm.GERAR)
				{
					retVal = NFSeRecGerInf.Coletar(Campo);
				}
				else if (NFSeConfigAcao == NFSeAcaoEnm.CANCELAR)
				{
					retVal = NFSeRecCanInf.Coletar(Campo);
				}
			}
			else if (NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
			{
				retVal = NFSeTecnoSpeed.Coletar(Campo);
			}
			else
			{
				throw new InvalidOperationException();
			}
			return retVal;
		}

		/// <summary>
		/// Never throws. Any failure, including a service error returned in the result, ends up in
		/// NFSeExcept, and NFSeNum and NFSeCodVerif stay "". A call on the TECNOSPEED standard
		/// reports InvalidOperationException the same way.
		/// </summary>
		public void Emitir(out string NFSeNum, out string NFSeCodVerif, out Exception NFSeExcept)
		{
			NFSeNum = "";
			NFSeCodVerif = "";
			NFSeExcept = null;
			try
			{
				if (NFSeConfigPadrao == NFSePadraoEnm.RECIFE)
				{
					NFSeRecGerRes = NFSeRecife.Emitir(NFSeRecGerInf);
					if (NFSeRecGerRes.Erro != null)
					{
						// Rethrown inside the try on purpose, so the catch below moves it into
						// NFSeExcept like any other failure.
						throw NFSeRecGerRes.Erro;
					}
					else
					{
						NFSeNum = NFSeRecGerRes.Numero;
						NFSeCodVerif = NFSeRecGerRes.CodigoVerificacao;
					}
				}
				else
				{
					throw new InvalidOperationException();
				}
			}
			catch (Exception ex)
			{
				NFSeExcept = ex;
			}
		}

		/// <summary>
		/// Only queues the current RpsEdit in memory; nothing is sent until Processar runs.
		/// NFSeLoteNumero is the in-memory batch index, or -1 when the call failed.
		/// </summary>
		public void Emitir(out int NFSeLoteNumero, out Exception NFSeExcept)
		{
			NFSeLoteNumero = -1;
			NFSeExcept = null;
			try
			{
				if (NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
				{
					NFSeTecnoSpeed.Emitir(out NFSeLoteNumero);
				}
				else
				{
					throw new InvalidOperationException();
				}
			}
			catch (Exception ex)
			{
				NFSeExcept = ex;
			}

		}

		/// <summary>
		/// Turns each batch result into a string array whose first element tells which case
		/// applied, so callers must check element 0 before reading past index 3. An entry with an
		/// error or no protocol gets "ER" with the message, unless the first RPS status is
		/// "SUCESSO". That success case gets "EN" and nine elements: code, "$L_" plus the batch
		/// number, the batch number, "", NFS-e number, verification code, cancellation key, print
		/// XML and reason. A batch with a protocol and no error gets "AG", the protocol, the batch
		/// number and "". Unlike Emitir, exceptions thrown here are not caught and reach the
		/// caller.
		/// </summary>
		public void Processar(out Dictionary<int, string[]> LoteResumo)
		{
			LoteResumo = new Dictionary<int, string[]>();
			try
			{
				if (NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
				{
					var RetList = NFSeTecnoSpeed.Processar();
					foreach (var Ret in RetList)
					{
						if (Ret.Value.Erro != null || string.IsNullOrEmpty(Ret.Value.NFSeLoteProtocolo))
						{
							if (Ret.Value.Erro != null)
							{
								// Results built from an exception carry batch number 0, so "ER"
								// entries from a failed send or a failed Configurar show "0" in
								// element 2. The Configurar failure arrives under key -1.
								LoteResumo.Add(Ret.Key, new string[] { "ER", "", Convert.ToString(Ret.Value.NFSeLoteNumero), Ret.Value.Erro.Message });
							}
							else if (Ret.Value.RpsResultList != null && Ret.Value.RpsResultList.Count > 0 && Ret.Value.RpsResultList[0].Status == "ERRO")
							{
								LoteResumo.Add(Ret.Key, new string[] { "ER", "", Convert.ToString(Ret.Value.NFSeLoteNumero), Ret.Value.RpsResultList[0].Motivo });
							}
							else if (Ret.Value.RpsResultList != null && Ret.Value.RpsResultList.Count > 0 && Ret.Value.RpsResultList[0].Status == "SUCESSO")
							{
								// This "EN" case is reached only when no protocol came back but
								// the first RPS already reports "SUCESSO". The batch number is
								// then also written with the "$L_" prefix into the slot where "AG"
								// puts the protocol.
								LoteResumo.Add(Ret.Key, new string[] { "EN", ("$L_" + Convert.ToString(Ret.Value.NFSeLoteNumero)), Convert.ToString(Ret.Value.NFSeLoteNumero), "", Ret.Value.RpsResultList[0].NumeroNFSe, Ret.Value.RpsResultList[0].CodVerificacao, Ret.Value.RpsResultList[0].ChaveCancelamento, Ret.Value.RpsResultList[0].XmlImpressao, Ret.Value.RpsResultList[0].Motivo });
							}
							else
							{
								LoteResumo.Add(Ret.Key, new string[] { "ER", "", Convert.ToString(Ret.Value.NFSeLoteNumero), "Não especificado" });
							}
						}
						else
						{
							LoteResumo.Add(Ret.Key, new string[] { "AG", Ret.Value.NFSeLoteProtocolo, Convert.ToString(Ret.Value.NFSeLoteNumero), "" });
						}
					}
				}
				else
				{
					throw new InvalidOperationException();
				}
			}
			finally
			{ }
		}

		/// <summary>
		/// Situacao can be "MODORPS", a status such as "EMPROCESSAMENTO", or text starting with
		/// "ERRO: ". LoteRps stays null in the first and last cases and while the batch is still
		/// processing.
		/// </summary>
		public void Consultar(string Protocolo, out string Situacao, out List<string[]> LoteRps)
		{
			if (NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
			{
				NFSeTecnoSpeed.Consultar(Protocolo, out Situacao, out LoteRps);
			}
			else
			{
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Same outputs as Consultar, except that "MODORPS" is never produced. This is the query to
		/// use when Consultar answers "MODORPS".
		/// </summary>
		public void ConsultarPorRPS(string RpsNum, string Serie, string Tipo, out string Situacao, out List<string[]> LoteRps)
		{
			if (NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
			{
				NFSeTecnoSpeed.ConsultarPorRPS(RpsNum, Serie, Tipo, out Situacao, out LoteRps);
			}
			else
			{
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Service errors are returned, not thrown. NFSeCancelNum receives the confirmation Id only
		/// on success. For any standard other than RECIFE, both outputs stay "" and null and no
		/// error is reported.
		/// </summary>
		public void Cancelar(out string NFSeCancelNum, out Exception NFSeExcept)
		{
			try
			{
				NFSeCancelNum = "";
				NFSeExcept = null;
				if (NFSeConfigPadrao == NFSePadraoEnm.RECIFE)
				{
					NFSeRecCanRes = NFSeRecife.Cancelar(NFSeRecCanInf);
					if (NFSeRecCanRes.Erro != null)
					{
						NFSeExcept = NFSeRecCanRes.Erro;
					}
					else
					{
						NFSeCancelNum = NFSeRecCanRes.ConfCancel;
					}
				}
			}
			catch (Exception ex)
			{
				NFSeCancelNum = "";
				NFSeExcept = ex;
			}
		}

		/// <summary>
		/// A null NFSeExcept means the key was accepted or the note counts as already cancelled. A
		/// first-RPS status of "ERRO" becomes an ExceptionHlp carrying the returned reason. For
		/// standards other than TECNOSPEED, NFSeExcept stays null.
		/// </summary>
		public void Cancelar(string ChaveCancel, out Exception NFSeExcept)
		{
			NFSeTecnoSpeedHlp.NFSeRpsResult NFSeCanRes = null;
			try
			{
				NFSeExcept = null;
				if (NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
				{
					NFSeCanRes = NFSeTecnoSpeed.Cancelar(ChaveCancel);
					if (NFSeCanRes.Erro != null)
					{
						NFSeExcept = NFSeCanRes.Erro;
					}
					else if (NFSeCanRes.RpsResultList != null && NFSeCanRes.RpsResultList.Count > 0 && NFSeCanRes.RpsResultList[0].Status == "ERRO")
					{
						NFSeExcept = new ExceptionHlp(NFSeCanRes.RpsResultList[0].Motivo);
					}
				}
			}
			catch (Exception ex)
			{
				NFSeExcept = ex;
			}
			finally
			{
				NFSeCanRes = null;
			}
		}

		/// <summary>
		/// Configurar runs inside the helper first, so the component's paths, licence and
		/// certificate are set before AtualizarArquivos.
		/// </summary>
		public void Atualizar()
		{
			if (NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
			{
				NFSeTecnoSpeed.Atualizar();
			}
			else
			{
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// The counter lives only in this instance and is not written back to the database. With
		/// ultimo_rpsnum = 120, the calls return 121, 122, 123. With ultimo_rpsnum = 0 the seed
		/// stays 0 and the first call returns 1.
		/// </summary>
		public int PrepararRpsNum()
		{
			if (_RpsNum == 0)
			{
				_RpsNum = NFSeUltimoRps;
			}
			_RpsNum++;
			return _RpsNum;
		}

		/// <summary>
		/// The helper runs Configurar before exporting, and the same XML string is passed as both
		/// of the component's first two arguments.
		/// </summary>
		public void Exportar(string NFSeXmlImp, string PdfArquivo)
		{
			if (NFSeConfigPadrao == NFSePadraoEnm.TECNOSPEED)
			{
				NFSeTecnoSpeed.Exportar(NFSeXmlImp, PdfArquivo);
			}
			else
			{
				throw new InvalidOperationException();
			}
		}
		#endregion

		#region Métodos auxiliares
		/// <summary>
		/// Each branch matches the UF AND its capital's name, so another city of a listed state,
		/// for example ("SP", "campinas"), goes to the IBGE lookup. The Pernambuco branch matches
		/// on the UF alone OR "recife" and picks the city by its name.
		/// </summary>
		public string ObterMunicipioIbge(string Uf, string Municipio)
		{
			string retVal = "";
			// Trimming and case-folding let "  Recife " and "RECIFE" match the lowercase literals
			// below. Accents are not removed here, which is why the accented and unaccented
			// spellings are both tested.
			Uf = (Uf ?? "").Trim().ToUpperInvariant();
			Municipio = (Municipio ?? "").Trim().ToLowerInvariant(); 

			// Prioriza os códigos IBGE dos municípios mais usados
			if (Uf.Equals("SE") & Municipio.IndexOf("aracaju") > -1)
			{
				retVal = "2800308";
			}
			else if (Uf.Equals("PA") & (Municipio.IndexOf("belém") > -1 | Municipio.IndexOf("belem") > -1))
			{
				retVal = "1501402";
			}
			else if (Uf.Equals("MG") & Municipio.IndexOf("belo hori") > -1)
			{
				retVal = "3106200";
			}
			else if (Uf.Equals("RR") & Municipio.IndexOf("boa vist") > -1)
			{
				retVal = "1400100";
			}
			else if (Uf.Equals("DF") & (Municipio.IndexOf("brasilia") > -1 | Municipio.IndexOf("brasília") > -1))
			{
				retVal = "5300108";
			}
			else if (Uf.Equals("MS") & Municipio.IndexOf("campo gran") > -1)
			{
				retVal = "5002704";
			}
			else if (Uf.Equals("MT") & Municipio.IndexOf("cuiab") > -1)
			{
				retVal = "5103403";
			}
			else if (Uf.Equals("PR") & Municipio.IndexOf("curitib") > -1)
			{
				retVal = "4106902";
			}
			else if (Uf.Equals("SC") & Municipio.IndexOf("florian") > -1)
			{
				retVal = "4205407";
			}
			else if (Uf.Equals("CE") & Municipio.IndexOf("fortaleza") > -1)
			{
				retVal = "2304400";
			}
			else if (Uf.Equals("GO") & (Municipio.IndexOf("goiânia") > -1 | Municipio.IndexOf("goiania") > -1))
			{
				retVal = "5208707";
			}
			else if (Uf.Equals("AL") & Municipio.IndexOf("macei") > -1)
			{
				retVal = "2704302";
			}
			else if (Uf.Equals("PB") & (Municipio.IndexOf("joao pess") > -1 | Municipio.IndexOf("joão pess") > -1))
			{
				retVal = "2507507";
			}
			else if (Uf.Equals("AP") & (Municipio.IndexOf("macapá") > -1 | Municipio.IndexOf("macapa") > -1))
			{
				retVal = "1600303";
			}
			else if (Uf.Equals("AM") & Municipio.IndexOf("manaus") > -1)
			{
				retVal = "1302603";
			}
			else if (Uf.Equals("RN") & Municipio.IndexOf("natal") > -1)
			{
				retVal = "2408102";
			}
			else if (Uf.Equals("TO") & Municipio.IndexOf("palmas") > -1)
			{
				retVal = "1721000";
			}
			else if (Uf.Equals("RS") & Municipio.IndexOf("porto aleg") > -1)
			{
				retVal = "4314902";
			}
			else if (Uf.Equals("RO") & Municipio.IndexOf("porto velho") > -1)
			{
				retVal = "1100205";
			}
			else if (Uf.Equals("PE") | Municipio.IndexOf("recife") > -1)
			{
				if (Municipio.IndexOf("recife") > -1)
				{
					retVal = "2611606";
				}
				else if (Municipio.IndexOf("paulista") > -1)
				{
					retVal = "2610707";
				}
				else if (Municipio.IndexOf("camaragibe") > -1)
				{
					retVal = "2603454";
				}
				else if (Municipio.IndexOf("jaboatão") > -1 | Municipio.IndexOf("jaboatao") > -1)
				{
					retVal = "2607901";
				}
				else if (Municipio.IndexOf("sao louren") > -1 | Municipio.IndexOf("são louren") > -1)
				{
					retVal = "2613701";
				}
				else if (Municipio.IndexOf("carpina") > -1)
				{
					retVal = "2604007";
				}
				else if (Municipio.IndexOf("paudalho") > -1)
				{
					retVal = "2610608";
				}
				else if (Municipio.IndexOf("olinda") > -1)
				{
					retVal = "2609600";
				}
			}
			else if (Uf.Equals("AC") & Municipio.IndexOf("rio bran") > -1)
			{
				retVal = "1200401";
			}
			else if (Uf.Equals("RJ") & Municipio.IndexOf("rio de jan") > -1)
			{
				retVal = "3304557";
			}
			else if (Uf.Equals("BA") & Municipio.IndexOf("salvador") > -1)
			{
				retVal = "2927408";
			}
			else if (Uf.Equals("MA") & (Municipio.IndexOf("sao luis") > -1 | Municipio.IndexOf("são luís") > -1))
			{
				retVal = "2111300";
			}
			else if (Uf.Equals("SP") & (Municipio.IndexOf("sao paulo") > -1 | Municipio.IndexOf("são paulo") > -1))
			{
				retVal = "3550308";
			}
			else if (Uf.Equals("PI") & Municipio.IndexOf("teresina") > -1)
			{
				retVal = "2211001";
			}
			else if (Uf.Equals("ES") & (Municipio.IndexOf("vitoria") > -1 | Municipio.IndexOf("vitória") > -1))
			{
				retVal = "3205309";
			}

			// Reached for every city outside the fixed list. The lookup uppercases and normalizes
			// the name again, and returns "" when nothing matches or the request fails.
			if (string.IsNullOrEmpty(retVal))
			{
				retVal = ObterCodigoIBGE(Municipio, Uf);
			}

			return retVal;
		}

		/// <summary>
		/// Keys have the form "NAME-UF", with the name uppercased and passed through
		/// FormatterHlp.NormalizeText on both sides, so lookups match whatever that normalization
		/// produces. The cache belongs to this instance. On a miss the full municipality list is
		/// downloaded synchronously (the .Result calls block), and every entry is added while the
		/// loop watches for the wanted key. A name that stays absent from the cache causes a new
		/// download on every call.
		/// </summary>
		private string ObterCodigoIBGE(string Cidade, string Uf)
		{
			string retVal = "";
			Cidade = FormatterHlp.NormalizeText(Cidade.ToUpperInvariant());
			Uf = Uf.ToUpperInvariant();
			if (IbgeMunicipioList.ContainsKey(Cidade + "-" + Uf))
			{
				retVal = IbgeMunicipioList[Cidade + "-" + Uf];
			}
			if (string.IsNullOrEmpty(retVal))
			{
				string host = "https://servicodados.ibge.gov.br/api/v1/localidades/municipios";
				using (var httpClient = new HttpClient())
				{
					using (var response = httpClient.GetAsync(host).Result)
					{
						if (response.IsSuccessStatusCode)
						{
							var json = response.Content.ReadAsStringAsync().Result;
							var arr = JArray.Parse(json);
							foreach (var Mun in arr)
							{
								try
								{
									// Entries missing any part of this JSON path, and keys already
									// in the cache (Dictionary.Add throws on duplicates), are
									// skipped by the empty catch. One bad entry therefore never
									// aborts the whole list.
									string CodigoIBGEMunicipio = Convert.ToString(Mun["id"]);
									string MunicipioNome = FormatterHlp.NormalizeText(Convert.ToString(Mun["nome"]).ToUpperInvariant());
									string MunicipioUf = Convert.ToString(Mun["microrregiao"]["mesorregiao"]["UF"]["sigla"]).ToUpperInvariant();
									IbgeMunicipioList.Add(MunicipioNome + "-" + MunicipioUf, CodigoIBGEMunicipio);
									if (string.IsNullOrEmpty(retVal) && IbgeMunicipioList.ContainsKey(Cidade + "-" + Uf))
									{
										retVal = IbgeMunicipioList[Cidade + "-" + Uf];
									}
								}
								catch
								{
								}
							}
						}
					}
				}
			}
			return retVal;
		}


		/// <summary>
		/// The three public loaders differ only in where the XML comes from; all of them share
		/// LoadToDataTable and its schema.
		/// </summary>
		public static DataTable LoadToDataTableFromFile(string xmlFilePath)
		{
			var doc = XDocument.Load(xmlFilePath);
			return LoadToDataTable(doc);
		}

		public static DataTable LoadToDataTableFromString(string xmlContent)
		{
			var doc = XDocument.Parse(xmlContent);
			return LoadToDataTable(doc);
		}

		public static DataTable LoadToDataTableFromStream(Stream xmlStream)
		{
			var doc = XDocument.Load(xmlStream);
			return LoadToDataTable(doc);
		}

		/// <summary>
		/// Every element whose local name is "Nfse", at any depth and in any namespace or letter
		/// case, gives one row when it has an InfNfse child. Missing sections are tolerated because
		/// Child returns null for a null parent and the Get helpers return null. Those nulls become
		/// DBNull in the row.
		/// </summary>
		private static DataTable LoadToDataTable(XDocument doc)
		{
			var dt = CreateSchema();

			// Localiza todos os blocos <Nfse> na árvore
			var nfseBlocks = doc.Descendants()
								.Where(e => e.Name.LocalName.Equals("Nfse", StringComparison.OrdinalIgnoreCase));

			foreach (var nfse in nfseBlocks)
			{
				// Dentro de <Nfse> normalmente vem <InfNfse>
				var inf = Child(nfse, "InfNfse");
				if (inf == null) continue;

				var servico = Child(inf, "Servico");
				var valores = Child(servico, "Valores");
				var prest = Child(inf, "PrestadorServico");
				var toma = Child(inf, "TomadorServico");
				// The nested Child calls stay null-safe, so a note without a TomadorServico
				// element just leaves the CPF/CNPJ column as DBNull.
				var ideTomCpfCnpj = Child(Child(toma, "IdentificacaoTomador"), "CpfCnpj");
				var ideCnpjInscPrest = Child(prest, "IdentificacaoPrestador");

				// Campos com nomes ABRASF
				string numeroNfse = GetStr(inf, "Numero");              // <InfNfse><Numero>
				string codVerif = GetStr(inf, "CodigoVerificacao");   // <InfNfse><CodigoVerificacao>
				string idRps = GetStr(inf, "IdentificacaoRps");       // <InfNfse><IdentificacaoRps> (nem sempre)
				// XElement.Value joins the text of all descendants. For example,
				// <IdentificacaoRps><Numero>15</Numero><Serie>A</Serie></IdentificacaoRps> yields
				// "15A", in this fallback as well as in the direct read.
				if (string.IsNullOrEmpty(idRps))
				{
					// fallback: alguns XMLs costumam ter <Identificao...>
					idRps = FirstChildValueByPrefix(inf, "Identific") ?? "";
				}
				DateTime? dataEmissao = GetDate(inf, "DataEmissao");
				string competencia = GetStr(inf, "Competencia");

				decimal? valorServicos = GetDec(valores, "ValorServicos");
				decimal? valorIss = GetDec(valores, "ValorIss");
				decimal? baseCalc = GetDec(valores, "BaseCalculo");
				decimal? aliquota = GetDec(valores, "Aliquota");
				string itemLista = GetStr(servico, "ItemListaServico");
				string cnae = GetStr(servico, "CodigoCnae");
				string discriminacao = GetStr(servico, "Discriminacao");

				string cnpjPrest = GetStr(ideCnpjInscPrest, "Cnpj");
				string imPrest = GetStr(ideCnpjInscPrest, "InscricaoMunicipal");
				string RazaoSocialPrestador = GetStr(prest, "RazaoSocial");
				string RazaoSocialTomador = GetStr(toma, "RazaoSocial");
				string cpf = GetStr(ideTomCpfCnpj, "Cpf");
				string cnpj = GetStr(ideTomCpfCnpj, "Cnpj");
				// CPF wins when both are present; CNPJ is used only when the CPF is missing or
				// empty.
				string cpfCnpj = !string.IsNullOrEmpty(cpf) ? cpf : cnpj;
				string CodMuni = GetStr(servico, "CodigoMunicipio");// Dados IBGE
				if (string.IsNullOrEmpty(CodMuni)) // Dados Goiânia
				{
					CodMuni = GetStr(servico, "CodigoIbgeMunicipioIncidencia");
				}

				var row = dt.NewRow();
				// Null values become DBNull, but empty strings stay "". IdentificacaoRps is never
				// DBNull because the fallback above coalesces it to "".
				row["Numero"] = (object)numeroNfse ?? DBNull.Value;
				row["CodigoVerificacao"] = (object)codVerif ?? DBNull.Value;
				row["IdentificacaoRps"] = (object)idRps ?? DBNull.Value;
				row["DataEmissao"] = (object)dataEmissao ?? DBNull.Value;
				row["Competencia"] = (object)competencia ?? DBNull.Value;

				row["ValorServicos"] = (object)valorServicos ?? DBNull.Value;
				row["ValorIss"] = (object)valorIss ?? DBNull.Value;
				row["BaseCalculo"] = (object)baseCalc ?? DBNull.Value;
				row["Aliquota"] = (object)aliquota ?? DBNull.Value;
				row["ItemListaServico"] = (object)itemLista ?? DBNull.Value;
				row["CodigoCnae"] = (object)cnae ?? DBNull.Value;
				row["CodigoMunicipio"] = (object)CodMuni ?? DBNull.Value;
				row["Discriminacao"] = (object)discriminacao ?? DBNull.Value;

				row["CnpjPrestador"] = (object)cnpjPrest ?? DBNull.Value;
				row["ImPrestador"] = (object)imPrest ?? DBNull.Value;
				row["RazaoSocialPrestador"] = (object)RazaoSocialPrestador ?? DBNull.Value;
				row["CpfCnpjTomador"] = (object)cpfCnpj ?? DBNull.Value;
				row["RazaoSocialTomador"] = (object)RazaoSocialTomador ?? DBNull.Value;

				// Monta um XML wrapper para guardar o fragmento
				// Estrutura: <CompNfse><Nfse>...</Nfse></CompNfse>
				var wrapper = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
							  "<CompNfse><Nfse>" +
							  inf.ToString(SaveOptions.DisableFormatting) +
							  "</Nfse></CompNfse>";
				// Only InfNfse is copied into the new CompNfse/Nfse wrapper, so siblings of
				// InfNfse inside the original Nfse, such as a signature, do not appear in XmlText.
				row["XmlText"] = (object)wrapper;

				dt.Rows.Add(row);
			}

			return dt;
		}

		/// <summary>
		/// Every column allows DBNull, so the decimal and DateTime columns accept notes that lack
		/// those values or whose text cannot be parsed.
		/// </summary>
		private static DataTable CreateSchema()
		{
			var dt = new DataTable("NFSe");
			dt.Columns.Add("Numero", typeof(string));
			dt.Columns.Add("CodigoVerificacao", typeof(string));
			dt.Columns.Add("IdentificacaoRps", typeof(string));
			dt.Columns.Add("DataEmissao", typeof(DateTime));
			dt.Columns.Add("Competencia", typeof(string)); // manter string (ABRASF pode trazer mês/ano)
			
			dt.Columns.Add("ValorServicos", typeof(decimal));
			dt.Columns.Add("ValorIss", typeof(decimal));
			dt.Columns.Add("BaseCalculo", typeof(decimal));
			dt.Columns.Add("Aliquota", typeof(decimal));
			dt.Columns.Add("ItemListaServico", typeof(string));
			dt.Columns.Add("CodigoCnae", typeof(string));
			dt.Columns.Add("CodigoMunicipio", typeof(string));
			dt.Columns.Add("Discriminacao", typeof(string));

			dt.Columns.Add("CnpjPrestador", typeof(string));
			dt.Columns.Add("ImPrestador", typeof(string));
			dt.Columns.Add("RazaoSocialPrestador", typeof(string));
			dt.Columns.Add("CpfCnpjTomador", typeof(string));
			dt.Columns.Add("RazaoSocialTomador", typeof(string));

			dt.Columns.Add("XmlText", typeof(string));
			return dt;
		}

		/// <summary>
		/// Looks only at direct children, takes the first match and ignores namespaces and letter
		/// case. This lets ABRASF variants with different prefixes or capitalization parse the same
		/// way.
		/// </summary>
		private static XElement Child(XElement parent, string localName)
		{
			if (parent == null) return null;
			return parent.Elements()
						 .FirstOrDefault(e => e.Name.LocalName.Equals(localName, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// Returns null when the element is missing and "" when it is present but empty, after
		/// trimming.
		/// </summary>
		private static string GetStr(XElement parent, string localName)
		{
			var el = Child(parent, localName);
			return el?.Value?.Trim();
		}

		/// <summary>
		/// NumberStyles.Any allows currency symbols, signs and group separators. "1500.50" is read
		/// by the invariant attempt. Text the invariant culture rejects, such as "R$ 1.234,56",
		/// falls to pt-BR and becomes 1234.56. Text neither culture accepts gives null.
		/// </summary>
		private static decimal? GetDec(XElement parent, string localName)
		{
			var s = GetStr(parent, localName);
			if (string.IsNullOrWhiteSpace(s)) return null;

			if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out var v))
				return v;
			if (decimal.TryParse(s, NumberStyles.Any, new CultureInfo("pt-BR"), out v))
				return v;

			return null;
		}

		/// <summary>
		/// Any time written after a space is cut off first, so "yyyy-MM-dd HH:mm:ss" keeps only its
		/// date part. A date with a 'T' time and offset stays whole, and the returned DateTime
		/// keeps the written clock time with its offset dropped.
		/// </summary>
		private static DateTime? GetDate(XElement parent, string localName)
		{
			var s = GetStr(parent, localName);
			if (string.IsNullOrWhiteSpace(s)) return null;

			// Corta possível hora separada por espaço: "2025-08-13 14:20:00" -> pega só a data
			s = s.Split(' ')[0];

			// The current culture is tried first, keeping the written date and time, and pt-BR second.
			// On an en-US machine, "05/03/2025" therefore becomes May 3, not 5 March.
			if (DateTimeOffset.TryParse(s, null, DateTimeStyles.AssumeUniversal, out var dto))
				return dto.DateTime;

			if (DateTime.TryParse(s, new CultureInfo("pt-BR"), DateTimeStyles.None, out var dt))
				return dt;

			return null;
		}

		/// <summary>
		/// Case-insensitive prefix match on direct children only; the first match wins, and its
		/// value is the trimmed text of all its descendants.
		/// </summary>
		private static string FirstChildValueByPrefix(XElement parent, string localNamePrefix)
		{
			if (parent == null) return null;
			var el = parent.Elements()
						   .FirstOrDefault(x => x.Name.LocalName.StartsWith(localNamePrefix, StringComparison.OrdinalIgnoreCase));
			return el?.Value?.Trim();
		}
		#endregion

		#region "Tipos típicos para RECIFE"
		/// <summary>
		/// Each operation creates a new Nfse_v01 client, attaches every certificate in
		/// ClientCertificates, sends XML built from one of the templates below, and reads the
		/// answer with string splitting rather than an XML parser. The constructors load the
		/// configuration and the certificates; Emitir, Cancelar and Consultar return result objects
		/// instead of throwing.
		/// </summary>
		private class NFSeRecifeHlp
		{
			#region "Modelos de XML"

			/// <summary>
			/// The {…} markers are the keys of NFSeGerarInfo's table, and GerarXml replaces them.
			/// The root namespace is whatever value {URL_WEBSERVICE_NFSE} holds. The padding spaces
			/// between elements stay in the text that is sent.
			/// </summary>
			private const string XMLTEXT_ABRASF_GERARNFSE_ENVIO = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>          <GerarNfseEnvio xmlns=\"{URL_WEBSERVICE_NFSE}\">                                                          <Rps>                                                                                                     <InfRps xmlns=\"http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd\" Id=\"Rps_{RPSNUM}\">                  <IdentificacaoRps>                                                                                        <Numero>{RPSNUM}</Numero>                                                                             <Serie>{RPSSERIE}</Serie>                                                                             <Tipo>{RPSTIPO}</Tipo>                                                                            </IdentificacaoRps>                                                                                   <DataEmissao>{DATA_EMISSAO}</DataEmissao>                                                             <NaturezaOperacao>{NATUREZA_OPERACAO}</NaturezaOperacao>                                              <OptanteSimplesNacional>{OPTANTE_SIMPLES_NACIONAL}</OptanteSimplesNacional>                           <IncentivadorCultural>{INCENTIVADOR_CULTURAL}</IncentivadorCultural>                                  <Status>{STATUS}</Status>                                                                             <Servico>                                                                                                 <Valores>                                                                                                 <ValorServicos>{VALOR_SERVICOS}</ValorServicos>                                                       <ValorDeducoes>{VALOR_DEDUCOES}</ValorDeducoes>                                                       <ValorPis>{VALOR_PIS}</ValorPis>                                                                      <ValorCofins>{VALOR_COFINS}</ValorCofins>                                                             <ValorInss>{VALOR_INSS}</ValorInss>                                                                   <ValorIr>{VALOR_IR}</ValorIr>                                                                         <ValorCsll>{VALOR_CSLL}</ValorCsll>                                                                   <IssRetido>{VALOR_ISS_RETIDO}</IssRetido>                                                             <ValorIss>{VALOR_ISS}</ValorIss>                                                                      <Aliquota>{ALIQUOTA}</Aliquota>                                                                   </Valores>                                                                                            <ItemListaServico>{ITEM_LISTA_SERVICO}</ItemListaServico>                                             <CodigoTributacaoMunicipio>{CODIGO_TRIBUTACAO_MUNICIPIO}</CodigoTributacaoMunicipio>                  <Discriminacao>                                                                                           {DISCRIMINACAO_TITULO}                                                                                {DISCRIMINACAO_TEXTO}                                                                             </Discriminacao>                                                                                      <CodigoMunicipio>{CODIGO_MUNICIPIO}</CodigoMunicipio>                                             </Servico>                                                                                            <Prestador>                                                                                               <Cnpj>{PRESTADOR_CNPJ}</Cnpj>                                                                         <InscricaoMunicipal>{PRESTADOR_INSC_MUNICIPAL}</InscricaoMunicipal>                               </Prestador>                                                                                          <Tomador>                                                                                                 <IdentificacaoTomador>                                                                                    <CpfCnpj>                                                                                                 <Cpf>{TOMADOR_CPF}</Cpf>                                                                              <Cnpj>{TOMADOR_CNPJ}</Cnpj>                                                                       </CpfCnpj>                                                                                        </IdentificacaoTomador>                                                                               <RazaoSocial>{TOMADOR_RAZAO_SOCIAL}</RazaoSocial>                                                     <Endereco>                                                                                                <Endereco>{TOMADOR_ENDERECO_RUA}</Endereco>                                                           <Numero>{TOMADOR_ENDERECO_NUM}</Numero>                                                               <Complemento>{TOMADOR_ENDERECO_COMP}</Complemento>                                                    <Bairro>{TOMADOR_ENDERECO_BAIRRO}</Bairro>                                                            <CodigoMunicipio>{TOMADOR_ENDERECO_MUNICIPIO}</CodigoMunicipio>                                       <Uf>{TOMADOR_ENDERECO_UF}</Uf>                                                                        <Cep>{TOMADOR_ENDERECO_CEP}</Cep>                                                                 </Endereco>                                                                                       </Tomador>                                                                                        </InfRps>                                                                                         </Rps>                                                                                            </GerarNfseEnvio>                                                                                     ";

			/// <summary>
			/// Filled by NFSeCancelarInfo.GerarXml. The Id attribute is built from {RPSNUM}, and
			/// CodigoCancelamento is fixed in the text rather than taken from a parameter.
			/// </summary>
			private const string XMLTEXT_ABRASF_GERARNFSE_CANCEL = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>         <CancelarNfseEnvio xmlns=\"http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd\">                           <Pedido xmlns=\"http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd\">                                      <InfPedidoCancelamento Id=\"Cancel_RPS_{RPSNUM}\">                                                        <IdentificacaoNfse>                                                                                       <Numero>{NFSENUM}</Numero>                                                                            <Cnpj>{PRESTADOR_CNPJ}</Cnpj>                                                                         <InscricaoMunicipal>{PRESTADOR_INSC_MUNICIPAL}</InscricaoMunicipal>                                   <CodigoMunicipio>{CODIGO_MUNICIPIO}</CodigoMunicipio>                                             </IdentificacaoNfse>                                                                                  <CodigoCancelamento>1</CodigoCancelamento>                                                        </InfPedidoCancelamento>                                                                          </Pedido>                                                                                         </CancelarNfseEnvio>                                                                                  ";

			/// <summary>
			/// Filled by NFSeConsultarInfo.GerarXml, which in the emission fallback uses the
			/// emission table, so the RPS number, series, type and provider fields come from the
			/// attempted emission.
			/// </summary>
			private const string XMLTEXT_ABRASF_GERARNFSE_CONSUL = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>         <ConsultarNfseRpsEnvio xmlns=\"http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd\">                       <IdentificacaoRps>                                                                                       <Numero>{RPSNUM}</Numero>                                                                             <Serie>{RPSSERIE}</Serie>                                                                             <Tipo>{RPSTIPO}</Tipo>                                                                             </IdentificacaoRps>                                                                                   <Prestador>                                                                                              <Cnpj>{PRESTADOR_CNPJ}</Cnpj>                                                                         <InscricaoMunicipal>{PRESTADOR_INSC_MUNICIPAL}</InscricaoMunicipal>                                </Prestador>                                                                                      </ConsultarNfseRpsEnvio>                                                                              ";
			#endregion

			#region "Dados do certificado e Web service"

			/// <summary>
			/// Starts empty, so when no certificate file or password is configured the clients are
			/// sent with no client certificate.
			/// </summary>
			private X509Certificate[] ClientCertificates = new X509Certificate[0];
			#endregion

			public string Titulo { get; private set; }

			public string Discriminacao { get; private set; }

			public int EmpresaId { get; private set; }

			public int NFSeId { get; private set; }

			public int NFSeUltimoRps { get; private set; }

			public DataRow NFSeInfo { get; private set; }

			#region "Construtor"

			/// <summary>
			/// Parameter rows are applied through Parametrizar, so a param_nome that is not a
			/// template key throws ExceptionHlp and construction fails. nfseEnvio is set to null
			/// first, so the out parameter is assigned even when a later step throws.
			/// </summary>
			public NFSeRecifeHlp(SqlHlp Sql, int NFSeConfigId, float AliquotaIss, out NFSeGerarInfo nfseEnvio)
			{
				DataTable Table1 = null;
				DataTable Params = null;
				try
				{
					nfseEnvio = null;
					Table1 = Sql.ExecuteReader(
						"EXEC [financeiro].[stp_movimento_nfse_config_pesquisar] NULL, NULL, @nfse_config_id",
						Sql.CreateNumericParameter("@nfse_config_id", NFSeConfigId, false)
					);
					if (Table1 != null && Table1.Rows.Count > 0)
					{
						// The row is kept before the certificate is loaded, but a certificate
						// failure throws and the object is never returned.
						NFSeInfo = Table1.Rows[0];

						string CertFile = Sql.IsNull(Table1.Rows[0]["cert_digit_arquivo"], "");
						string CertPass = Sql.IsNull(Table1.Rows[0]["cert_digit_senha"], "");

						// Throws for a missing file, an unreadable buffer, an empty import or an
						// expired certificate. Configuration with both values empty passes without
						// loading anything.
						Carregar(CertFile, CertPass);

						Titulo = Sql.IsNull(Table1.Rows[0]["nfse_titulo"], "PRESTACAO DE SERVICO EM ATIVIDADES DE CONDICIONAMENTO FISICO, MUSCULACAO E GINASTICA");                        
						Discriminacao = Sql.IsNull(Table1.Rows[0]["nfse_detalhe"], "REFERENTE AO PLANO CONTRATADO {plano_descritivo} E PAGAMENTO DE {parcela_vencimento}");
						EmpresaId = Convert.ToInt32(Table1.Rows[0]["empresa_id"]);
						NFSeId = Convert.ToInt32(Table1.Rows[0]["id"]);
						NFSeUltimoRps = Convert.ToInt32(Table1.Rows[0]["ultimo_rpsnum"]);

						// Com transação antes, caso não exista função para fazer o parse, não tem problema se o lock delay for extenso,
						// porque o rollback no final devolve o delay imediatamente;
						try
						{
							Sql.BeginTransaction();

							Params = Sql.ExecuteReader(
								"EXEC [financeiro].[stp_movimento_nfse_config_params_pesquisar] @nfse_config_id, @aliquota_iss",
								Sql.CreateNumericParameter("@nfse_config_id", NFSeConfigId),
								Sql.CreateFloatParameter("@aliquota_iss", AliquotaIss, true)
							);

							Sql.Commit();
						}
						catch
						{
							// The rollback ends the transaction opened above and the original
							// exception is rethrown unchanged to the caller.
							Sql.Rollback();
							throw;
						}

						if (Params != null && Params.Rows.Count > 0)
						{
							nfseEnvio = new NFSeGerarInfo();
							foreach (DataRow row in Params.Rows)
							{
								nfseEnvio.Parametrizar(Convert.ToString(row["param_nome"]), Sql.IsNull(row["param_valor"], ""));
							}
						}
						else
						{
							throw new ExceptionHlp("Não foram encontrados os parâmetros de NFS-e para a configuração " + Convert.ToString(NFSeConfigId));
						}
					}
					else
					{
						throw new ExceptionHlp("Não foi encontrada a definição de NFS-e para a configuração " + Convert.ToString(NFSeConfigId));
					}
				}
				finally
				{
					Table1 = null;
					Params = null;
				}
			}

			/// <summary>
			/// Unlike the emission constructor, this one passes no ISS rate, opens no transaction
			/// and does not set EmpresaId.
			/// </summary>
			public NFSeRecifeHlp(SqlHlp Sql, int NFSeConfigId, out NFSeCancelarInfo nfseCancel)
			{
				DataTable Table1 = null;
				DataTable Params = null;
				try
				{
					nfseCancel = null;
					Table1 = Sql.ExecuteReader(
						"EXEC [financeiro].[stp_movimento_nfse_config_pesquisar] NULL, NULL, @nfse_config_id",
						Sql.CreateNumericParameter("@nfse_config_id", NFSeConfigId, false)
					);
					if (Table1 != null && Table1.Rows.Count > 0)
					{
						NFSeInfo = Table1.Rows[0];

						string CertFile = Sql.IsNull(Table1.Rows[0]["cert_digit_arquivo"], "");
						string CertPass = Sql.IsNull(Table1.Rows[0]["cert_digit_senha"], "");

						Carregar(CertFile, CertPass);

						Titulo = Sql.IsNull(Table1.Rows[0]["nfse_titulo"], "PRESTACAO DE SERVICO EM ATIVIDADES DE CONDICIONAMENTO FISICO, MUSCULACAO E GINASTICA");
						Discriminacao = Sql.IsNull(Table1.Rows[0]["nfse_detalhe"], "REFERENTE AO PLANO CONTRATADO {plano_descritivo} E PAGAMENTO DE {parcela_vencimento}");
						NFSeId = Convert.ToInt32(Table1.Rows[0]["id"]);
						NFSeUltimoRps = Convert.ToInt32(Table1.Rows[0]["ultimo_rpsnum"]);

						Params = Sql.ExecuteReader(
							"EXEC [financeiro].[stp_movimento_nfse_config_params_pesquisar] @nfse_config_id",
							Sql.CreateNumericParameter("@nfse_config_id", NFSeConfigId, false)
						);
						if (Params != null && Params.Rows.Count > 0)
						{
							// The filter keeps the four keys that the cancellation table shares
							// with the configuration. Any other parameter name would make
							// Parametrizar throw. {RPSNUM} and {NFSENUM} stay "" until the caller
							// sets them.
							Params.DefaultView.RowFilter = "param_nome IN ('{URL_WEBSERVICE_NFSE}', '{PRESTADOR_CNPJ}', '{PRESTADOR_INSC_MUNICIPAL}', '{CODIGO_MUNICIPIO}')";
							Params = Params.DefaultView.ToTable();
							nfseCancel = new NFSeCancelarInfo();
							foreach (DataRow row in Params.Rows)
							{
								nfseCancel.Parametrizar(Convert.ToString(row["param_nome"]), Sql.IsNull(row["param_valor"], ""));
							}
						}
						else
						{
							throw new ExceptionHlp("Não foram encontrados os parâmetros de NFS-e para a configuração " + Convert.ToString(NFSeConfigId));
						}
					}
					else
					{
						throw new ExceptionHlp("Não foi encontrada a definição de NFS-e para a configuração " + Convert.ToString(NFSeConfigId));
					}
				}
				finally
				{
					Table1 = null;
					Params = null;
				}
			}

			/// <summary>
			/// Loads only certificates; no database access, so Titulo, NFSeInfo and the numbers
			/// stay at their defaults.
			/// </summary>
			public NFSeRecifeHlp(string CertFile, string CertPassword)
			{
				Carregar(CertFile, CertPassword);
			}

			/// <summary>
			/// Leaves ClientCertificates as the empty array and every property at its default.
			/// </summary>
			public NFSeRecifeHlp()
			{
			}
			#endregion

			#region "Métodos privados"

			/// <summary>
			/// When either value is empty, nothing is loaded and ClientCertificates keeps its
			/// previous contents. Every failure inside is wrapped once more with the file path
			/// appended, giving for example "O arquivo de certificado digital não foi encontrado
			/// (&lt;path&gt;)".
			/// </summary>
			private void Carregar(string CertFile, string CertPassword)
			{
				X509Certificate2Collection Certs = null;
				object[] CertBuff = null;
				try
				{
					//Ou o certificado ou a senha podem ser vazios quando há outro tipo de autenticação
					if (!String.IsNullOrEmpty(CertFile) & !String.IsNullOrEmpty(CertPassword))
					{

						if (new FileInfo(CertFile).Exists)
						{
							CertBuff = FileHlp.GetFileBuffer(CertFile);
							// The buffer helper must return exactly two elements; the second is
							// cast to the PFX bytes and imported with the password.
							if (CertBuff != null && CertBuff.Length.Equals(2))
							{
								Certs = new X509Certificate2Collection();
								Certs.Import(
									(byte[])CertBuff[1],
									CertPassword,
									X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet
								);
								if (Certs.Count > 0)
								{
									ClientCertificates = new X509Certificate[Certs.Count];
									for (int i = 0; i < Certs.Count; i++)
									{
										ClientCertificates[i] = Certs[i];
										// Only dates are compared, so a certificate that expires
										// today still passes. The first expired certificate in the
										// collection aborts the load even if others are valid. The
										// expiry string is parsed with the current culture.
										if (Convert.ToDateTime(ClientCertificates[i].GetExpirationDateString()).Date < DateTime.Now.Date)
										{
											throw new ExceptionHlp("O certificado digital está expirado ou inválido.");
										}
									}
								}
								else
								{
									throw new ExceptionHlp("Falha ao importar o arquivo de certificado digital.");
								}
							}
							else
							{
								throw new ExceptionHlp("Falha ao carregar o arquivo de certificado digital.");
							}
						}
						else
						{
							throw new ExceptionHlp("O arquivo de certificado digital não foi encontrado");
						}
					}
				}
				catch (Exception ex)
				{
					throw new ExceptionHlp(ex.Message + " (" + CertFile + ")", ex);
				}
				finally
				{
					CertBuff = null;
					Certs = null;
				}
			}

			#endregion

			#region "Métodos públicos"

			/// <summary>
			/// On failure the exception is kept in Erro. When its message contains "existe um rps
			/// informado", the RPS is queried through the same parameter table. That query result
			/// then replaces the error: its number and code on success, or the query's own error.
			/// </summary>
			public NFSeGerarResult Emitir(NFSeGerarInfo NFSeEnvio)
			{
				NFSeGerarResult NFSeRes = new NFSeGerarResult();
				Nfse_v01 NFSe;
				try
				{
					NFSe = new Nfse_v01();
					foreach (X509Certificate ClientCertificate in ClientCertificates)
					{
						NFSe.ClientCertificates.Add(ClientCertificate);
					}
					// GerarXml runs at send time, so every Parametrizar call made before Emitir is
					// included.
					string RetXml = NFSe.GerarNfse(NFSeEnvio.GerarXml());
					if (!string.IsNullOrEmpty(RetXml))
					{
						// Throws NFSeExceptResult or an inconsistency ExceptionHlp when the answer
						// lacks the expected tags; the catch below stores either one in Erro.
						NFSeRes.CarregarXmlRetorno(RetXml);
					}
					else
					{
						throw new ExceptionHlp("Não há dados de retorno ao gerar nota");
					}
				}
				catch (Exception ex)
				{
					NFSeRes.Erro = ex;
					if (NFSeRes.Erro.Message.ToLowerInvariant().Contains("existe um rps informado"))
					{
						NFSeRes = Consultar(new NFSeConsultarInfo(NFSeEnvio.CompartilharXml()));
					}
				}
				finally
				{
					NFSe = null;
				}
				return NFSeRes;
			}

			/// <summary>
			/// Same pattern as Emitir without the fallback: any failure, including a service
			/// rejection parsed from the reply, is returned in Erro.
			/// </summary>
			public NFSeCancelarResult Cancelar(NFSeCancelarInfo NFSeCancel)
			{
				NFSeCancelarResult NFSeRes = new NFSeCancelarResult();
				Nfse_v01 NFSe;
				try
				{
					NFSe = new Nfse_v01();
					foreach (X509Certificate ClientCertificate in ClientCertificates)
					{
						NFSe.ClientCertificates.Add(ClientCertificate);
					}
					string RetXml = NFSe.CancelarNfse(NFSeCancel.GerarXml());
					if (!string.IsNullOrEmpty(RetXml))
					{
						NFSeRes.CarregarXmlRetorno(RetXml);
					}
					else
					{
						throw new ExceptionHlp("Não há dados de retorno ao cancelar.");
					}
				}
				catch (Exception ex)
				{
					NFSeRes.Erro = ex;
				}
				finally
				{
					NFSe = null;
				}
				return NFSeRes;
			}

			/// <summary>
			/// A failure whose message contains "forbidden" is replaced by the certificate message,
			/// and the original exception is dropped.
			/// </summary>
			public NFSeConsultarResult Consultar(NFSeConsultarInfo NFSeConsulta)
			{
				NFSeConsultarResult NFSeRes = new NFSeConsultarResult();
				Nfse_v01 NFSe;
				try
				{
					NFSe = new Nfse_v01();
					foreach (X509Certificate ClientCertificate in ClientCertificates)
					{
						NFSe.ClientCertificates.Add(ClientCertificate);
					}
					string RetXml = NFSe.ConsultarNfsePorRps(NFSeConsulta.GerarXml());
					if (!string.IsNullOrEmpty(RetXml))
					{
						NFSeRes.CarregarXmlRetorno(RetXml);
					}
					else
					{
						throw new ExceptionHlp("Não há dados de retorno ao consultar.");
					}
				}
				catch (Exception ex)
				{
					NFSeRes.Erro = ex;
					if (NFSeRes.Erro.Message.ToLowerInvariant().Contains("forbidden"))
					{
						NFSeRes.Erro = new Exception("O certificado digital está expirado ou inválido.");
					}
				}
				finally
				{
					NFSe = null;
				}
				return NFSeRes;
			}

			#endregion

			#region "Execeptions customizadas"

			/// <summary>
			/// ExtractExceptText strips the closing tags, then splits the reply at each
			/// "&lt;MensagemRetorno&gt;" and keeps only pieces containing "&lt;Codigo&gt;". A piece
			/// "&lt;Codigo&gt;E10&lt;/Codigo&gt;&lt;Mensagem&gt;Texto&lt;/Mensagem&gt;&lt;Correcao&gt;Dica&lt;/Correcao&gt;"
			/// becomes "Erro E10: Texto Dica: Dica" plus a newline. Tags with prefixes or
			/// attributes are not recognized, and a reply with no such pieces gives an empty
			/// message.
			/// </summary>
			private class NFSeExceptResult : ExceptionHlp
			{
				private static string ExtractExceptText(string XmlText)
				{
					string Retorno = "";
					string[] Remove = { "</MensagemRetorno>", "</ListaMensagemRetorno>", "</GerarNfseResposta>", "</CancelarNfseResposta>" };
					foreach (string Txt in Remove)
					{
						XmlText = XmlText.Replace(Txt, "");
					}
					// The '£' character serves as a one-character split marker, so any '£' already
					// present in the reply also splits it.
					string[] ArrErr = XmlText.Replace("<MensagemRetorno>", "£").Split('£');
					foreach (string Err in ArrErr)
					{
						if (Err.IndexOf("<Codigo>") > -1)
						{
							string MsgErr = Err;
							MsgErr = MsgErr.Replace("'", "");
							MsgErr = MsgErr.Replace("<Codigo>", "Erro ");
							MsgErr = MsgErr.Replace("</Codigo><Mensagem>", ": ");
							MsgErr = MsgErr.Replace("http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd:", ": ");
							MsgErr = MsgErr.Replace("</Mensagem>", "");
							if (MsgErr.IndexOf("<Correcao>") > -1)
							{
								MsgErr = MsgErr.Replace("<Correcao>", " Dica: ");
								MsgErr = MsgErr.Replace("</Correcao>", "");
							}
							Retorno = Retorno + MsgErr + Environment.NewLine;
						}
					}
					return Retorno;
				}

				public NFSeExceptResult(string XmlText) : base(ExtractExceptText(XmlText)) { }
			}
			#endregion

			/// <summary>
			/// The key set is fixed by the constructor. Parametrizar and Coletar reject unknown
			/// names instead of adding them, which keeps the table aligned with the template
			/// markers.
			/// </summary>
			public class NFSeGerarInfo
			{
				#region "Dados do Lote de NFSe"

				private Hashtable XmlInfoList;
				#endregion

				#region "Métodos públicos"

				public void Parametrizar(string Campo, string Valor)
				{
					if (XmlInfoList.ContainsKey(Campo))
					{
						XmlInfoList[Campo] = Valor;
					}
					else
					{
						throw new ExceptionHlp("O parâmetro " + Campo + " não pertence ao modelo de XML utilizado.");
					}
				}

				public string Coletar(string Campo)
				{
					if (XmlInfoList.ContainsKey(Campo))
					{
						return Convert.ToString(XmlInfoList[Campo]);
					}
					else
					{
						throw new ExceptionHlp("O parâmetro " + Campo + " não pertence ao modelo utilizado.");
					}
				}

				public string GerarXml()
				{
					// Each placeholder is replaced with its value escaped for XML, so '<' or '&'
					// in a value are written as entities.
					string NewXml = XMLTEXT_ABRASF_GERARNFSE_ENVIO;
					foreach (DictionaryEntry NewReplace in XmlInfoList)
					{
						NewXml = NewXml.Replace(Convert.ToString(NewReplace.Key), System.Security.SecurityElement.Escape(Convert.ToString(NewReplace.Value)));
					}
					//Ajuste avançado
					NewXml = NewXml.Replace("<Cpf></Cpf>", "");
					NewXml = NewXml.Replace("<Cnpj></Cnpj>", "");
					return NewXml;
				}

				/// <summary>
				/// Returns the field itself, so the query built in Emitir sees exactly the values
				/// set for emission, and any change through either reference affects both.
				/// </summary>
				public Hashtable CompartilharXml() { return XmlInfoList; }
				#endregion

				#region "Construtor"

				public NFSeGerarInfo()
				{
					XmlInfoList = new Hashtable();
					XmlInfoList.Add("{URL_WEBSERVICE_NFSE}", "");
					XmlInfoList.Add("{RPSNUM}", "");
					XmlInfoList.Add("{RPSSERIE}", "");
					XmlInfoList.Add("{RPSTIPO}", "");
					XmlInfoList.Add("{DATA_EMISSAO}", "");
					XmlInfoList.Add("{NATUREZA_OPERACAO}", "");
					XmlInfoList.Add("{OPTANTE_SIMPLES_NACIONAL}", "");
					XmlInfoList.Add("{INCENTIVADOR_CULTURAL}", "");
					XmlInfoList.Add("{STATUS}", "");
					XmlInfoList.Add("{VALOR_SERVICOS}", "");
					XmlInfoList.Add("{VALOR_DEDUCOES}", "");
					XmlInfoList.Add("{VALOR_PIS}", "");
					XmlInfoList.Add("{VALOR_COFINS}", "");
					XmlInfoList.Add("{VALOR_INSS}", "");
					XmlInfoList.Add("{VALOR_IR}", "");
					XmlInfoList.Add("{VALOR_CSLL}", "");
					XmlInfoList.Add("{VALOR_ISS_RETIDO}", "");
					XmlInfoList.Add("{VALOR_ISS}", "");
					XmlInfoList.Add("{ALIQUOTA}", "");
					XmlInfoList.Add("{ITEM_LISTA_SERVICO}", "");
					XmlInfoList.Add("{CODIGO_TRIBUTACAO_MUNICIPIO}", "");
					XmlInfoList.Add("{DISCRIMINACAO_TITULO}", "");
					XmlInfoList.Add("{DISCRIMINACAO_TEXTO}", "");
					XmlInfoList.Add("{CODIGO_MUNICIPIO}", "");
					XmlInfoList.Add("{PRESTADOR_CNPJ}", "");
					XmlInfoList.Add("{PRESTADOR_INSC_MUNICIPAL}", "");
					XmlInfoList.Add("{TOMADOR_CPF}", "");
					XmlInfoList.Add("{TOMADOR_CNPJ}", "");
					XmlInfoList.Add("{TOMADOR_RAZAO_SOCIAL}", "");
					XmlInfoList.Add("{TOMADOR_ENDERECO_RUA}", "");
					XmlInfoList.Add("{TOMADOR_ENDERECO_NUM}", "");
					XmlInfoList.Add("{TOMADOR_ENDERECO_COMP}", "");
					XmlInfoList.Add("{TOMADOR_ENDERECO_BAIRRO}", "");
					XmlInfoList.Add("{TOMADOR_ENDERECO_MUNICIPIO}", "");
					XmlInfoList.Add("{TOMADOR_ENDERECO_UF}", "");
					XmlInfoList.Add("{TOMADOR_ENDERECO_CEP}", "");
				}
				#endregion
			}

			public class NFSeGerarResult
			{
				#region "Dados do retorno da NFSe"
				public string Numero { get; set; }

				public string CodigoVerificacao { get; set; }

				public Exception Erro { get; set; }
				#endregion

				#region "Métodos públicos"

				/// <summary>
				/// Takes the first "&lt;InfNfse&gt;&lt;Numero&gt;" and requires
				/// "&lt;/Numero&gt;&lt;CodigoVerificacao&gt;" to follow immediately, with no
				/// whitespace, prefixes or attributes.
				/// "&lt;InfNfse&gt;&lt;Numero&gt;10-15&lt;/Numero&gt;&lt;CodigoVerificacao&gt;AB-CD&lt;/CodigoVerificacao&gt;"
				/// gives Numero "1015" and CodigoVerificacao "ABCD". Without the first pattern the
				/// whole reply goes to NFSeExceptResult.
				/// </summary>
				public void CarregarXmlRetorno(string XmlText)
				{
					string[] ArrTag1 = XmlText.Replace("<InfNfse><Numero>", "£").Split('£');
					if (ArrTag1.Length > 1)
					{
						string[] ArrTag2 = ArrTag1[1].Replace("</Numero><CodigoVerificacao>", "£").Split('£');
						if (ArrTag2.Length > 1)
						{
							Numero = ArrTag2[0].Replace("-", "");
							CodigoVerificacao = ArrTag2[1].Replace("</CodigoVerificacao>", "£").Split('£')[0].Replace("-", "");
						}
						else
						{
							throw new ExceptionHlp("Dados de retorno inconsistentes (</Numero><CodigoVerificacao>)");
						}
					}
					else
					{
						throw new NFSeExceptResult(XmlText);
					}
				}
				#endregion
			}

			/// <summary>
			/// Wraps a parameter table for the RPS query; Adicionar, Coletar and GerarXml follow
			/// the same fixed-key rules as the emission info.
			/// </summary>
			public class NFSeConsultarInfo
			{
				#region "Dados do retorno da NFSe"

				public Hashtable XmlInfoList { get; internal set; }
				#endregion

				#region "Métodos públicos"

				public void Adicionar(string Campo, string Valor)
				{
					if (XmlInfoList.ContainsKey(Campo))
					{
						XmlInfoList[Campo] = Valor;
					}
					else
					{
						throw new ExceptionHlp("O parâmetro " + Campo + " não pertence ao modelo de XML utilizado.");
					}
				}

				public string Coletar(string Campo)
				{
					if (XmlInfoList.ContainsKey(Campo))
					{
						return Convert.ToString(XmlInfoList[Campo]);
					}
					else
					{
						throw new ExceptionHlp("O parâmetro " + Campo + " não pertence ao modelo utilizado.");
					}
				}

				public string GerarXml()
				{
					string NewXml = XMLTEXT_ABRASF_GERARNFSE_CONSUL;
					foreach (DictionaryEntry NewReplace in XmlInfoList)
					{
						NewXml = NewXml.Replace(Convert.ToString(NewReplace.Key), Convert.ToString(NewReplace.Value));
					}
					//Ajuste avançado
					NewXml = NewXml.Replace("<Cpf></Cpf>", "");
					NewXml = NewXml.Replace("<Cnpj></Cnpj>", "");
					return NewXml;
				}
				#endregion

				#region "Construtor"

				/// <summary>
				/// When a table is passed it is used as is, so keys the query template lacks are
				/// simply not found during replacement; only a null argument creates the six-key
				/// table.
				/// </summary>
				public NFSeConsultarInfo(Hashtable XmlInfoList = null)
				{
					this.XmlInfoList = XmlInfoList;
					if (this.XmlInfoList == null)
					{
						this.XmlInfoList = new Hashtable();
						this.XmlInfoList.Add("{URL_WEBSERVICE_NFSE}", "");
						this.XmlInfoList.Add("{RPSNUM}", "");
						this.XmlInfoList.Add("{RPSSERIE}", "");
						this.XmlInfoList.Add("{RPSTIPO}", "");
						this.XmlInfoList.Add("{PRESTADOR_CNPJ}", "");
						this.XmlInfoList.Add("{PRESTADOR_INSC_MUNICIPAL}", "");
					}
				}
				#endregion
			}

			/// <summary>
			/// The query reply is parsed by the emission parser, so it must carry the same adjacent
			/// Numero and CodigoVerificacao tags.
			/// </summary>
			public class NFSeConsultarResult : NFSeGerarResult
			{

			}

			/// <summary>
			/// Same fixed-key table pattern as the emission info, filled into the cancellation
			/// template.
			/// </summary>
			public class NFSeCancelarInfo
			{
				#region "Dados do Lote de NFSe"

				private Hashtable XmlInfoList;
				#endregion

				#region "Métodos públicos"

				public void Parametrizar(string Campo, string Valor)
				{
					if (XmlInfoList.ContainsKey(Campo))
					{
						XmlInfoList[Campo] = Valor;
					}
					else
					{
						throw new ExceptionHlp("O parâmetro " + Campo + " não pertence ao modelo de XML utilizado.");
					}
				}

				public string Coletar(string Campo)
				{
					if (XmlInfoList.ContainsKey(Campo))
					{
						return Convert.ToString(XmlInfoList[Campo]);
					}
					else
					{
						throw new ExceptionHlp("O parâmetro " + Campo + " não pertence ao modelo utilizado.");
					}
				}

				public string GerarXml()
				{
					string NewXml = XMLTEXT_ABRASF_GERARNFSE_CANCEL;
					foreach (DictionaryEntry NewReplace in XmlInfoList)
					{
						NewXml = NewXml.Replace(Convert.ToString(NewReplace.Key), Convert.ToString(NewReplace.Value));
					}
					return NewXml;
				}
				#endregion

				#region "Construtor"

				public NFSeCancelarInfo()
				{
					XmlInfoList = new Hashtable();
					XmlInfoList.Add("{URL_WEBSERVICE_NFSE}", "");
					XmlInfoList.Add("{RPSNUM}", "");
					XmlInfoList.Add("{NFSENUM}", "");
					XmlInfoList.Add("{PRESTADOR_CNPJ}", "");
					XmlInfoList.Add("{PRESTADOR_INSC_MUNICIPAL}", "");
					XmlInfoList.Add("{CODIGO_MUNICIPIO}", "");
				}
				#endregion
			}

			public class NFSeCancelarResult
			{
				#region "Dados do retorno da NFSe"
				public string ConfCancel { get; set; }

				public Exception Erro { get; set; }
				#endregion

				#region "Métodos públicos"

				/// <summary>
				/// Reads the Id attribute of the first confirmation. For
				/// "&lt;Cancelamento&gt;&lt;Confirmacao
				/// Id=\"C123\"&gt;&lt;Pedido&gt;&lt;InfPedidoCancelamento", ArrTag2[0] is
				/// "\"C123\"". The quotes are turned into '£' and then removed, giving "C123".
				/// </summary>
				public void CarregarXmlRetorno(string XmlText)
				{
					string[] ArrTag1 = XmlText.Replace("<Cancelamento><Confirmacao Id=", "£").Split('£');
					if (ArrTag1.Length > 1)
					{
						string[] ArrTag2 = ArrTag1[1].Replace("><Pedido><InfPedidoCancelamento", "£").Split('£');
						if (ArrTag2.Length > 1)
						{
							ConfCancel = ArrTag2[0].Replace('\x22', '\xA3').Replace("£", "");
						}
						else
						{
							throw new ExceptionHlp("Dados de retorno inconsistentes (<Pedido><InfPedidoCancelamento)");
						}
					}
					else
					{
						throw new NFSeExceptResult(XmlText);
					}
				}
				#endregion
			}
		}
		#endregion

		#region "Tipos típicos para TECNOSPEED"

		/// <summary>
		/// TablePrm supplies the default value of every RPS field, RpsEdit is the invoice being
		/// edited, and RpsInfoList groups the queued invoices into batches. Every operation that
		/// talks to the component calls Configurar first.
		/// </summary>
		private class NFSeTecnoSpeedHlp
		{
			#region "Dados do certificado"

			/// <summary>
			/// Loaded only to check readability and expiry; the component gets the certificate
			/// path, name and password separately in Configurar.
			/// </summary>
			private X509Certificate ClientCertificate;
			#endregion

			#region "Dados do Lote de NFSe"

			private DataTable TablePrm;

			private DataTable TableCfg;

			private NFSeRpsInfo RpsEdit;

			public string Titulo { get; private set; }

			public string Discriminacao { get; private set; }

			public int EmpresaId { get; private set; }

			public int NFSeId { get; private set; }

			/// <summary>
			/// Maximum number of RPS per in-memory batch in Emitir. With a limit of 2, three Emitir
			/// calls put two RPS in batch 0 and the third in batch 1.
			/// </summary>
			public int NFSeLimiteRpsLote { get; private set; }

			/// <summary>
			/// Starts at the stored ultimo_lotenum and is incremented before each batch is sent. It
			/// lives only in memory and grows even when a send fails.
			/// </summary>
			public int NFSeUltimoNumeroLote { get; private set; }

			public int NFSeUltimoRps { get; private set; }

			public DataRow NFSeInfo { get; private set; }

			/// <summary>
			/// Null when the parameter query returned no table; Preparar hands these rows to
			/// NFSeRpsInfo as the field list.
			/// </summary>
			public DataRowCollection RpsParams
			{
				get
				{
					if (TablePrm != null)
					{
						return TablePrm.Rows;
					}
					else
					{
						return null;
					}
				}
			}
			#endregion

			#region "Dados da NFSe"

			/// <summary>
			/// Batch header; {LISTA_RPS} receives the concatenated RPS blocks, and the other
			/// markers are filled in Processar.
			/// </summary>
			private readonly string TX2_LOTE_ENVIO =
				"formato=tx2" + ContextHlp.NEW_LINE +
				"padrao=TecnoNFSe" + ContextHlp.NEW_LINE +
				"NomeCidade={NOME_MUNICIPIO}" + ContextHlp.NEW_LINE +
				ContextHlp.NEW_LINE +
				"INCLUIR" + ContextHlp.NEW_LINE +
				"NumeroLote={NUMERO_LOTE}" + ContextHlp.NEW_LINE +
				"CPFCNPJRemetente={PRESTADOR_CNPJ}" + ContextHlp.NEW_LINE +
				"InscricaoMunicipalRemetente={PRESTADOR_INSC_MUNICIPAL}" + ContextHlp.NEW_LINE +
				"ValorTotalServicos={VALOR_TOTAL_SERVICOS}" + ContextHlp.NEW_LINE +
				"ValorTotalDeducoes={VALOR_TOTAL_DEDUCOES}" + ContextHlp.NEW_LINE +
				"ValorTotalBaseCalculo={VALOR_TOTAL_BASE_CALCULO}" + ContextHlp.NEW_LINE +
				"SALVAR" + ContextHlp.NEW_LINE +
				ContextHlp.NEW_LINE +
				"{LISTA_RPS}";

			/// <summary>
			/// Each queued RPS fills its own copy through GerarRemessa. A marker with no parameter
			/// of the same name stays in the text unchanged. TipoRps is fixed in the text.
			/// </summary>
			private readonly string TX2_RPS_ENVIO =
				"INCLUIRRPS" + ContextHlp.NEW_LINE +
				"SituacaoNota={SITUACAO_NOTA}" + ContextHlp.NEW_LINE +
				"TipoRps=1" + ContextHlp.NEW_LINE +
				"SerieRps={SERIE_RPS}" + ContextHlp.NEW_LINE +
				"NumeroRps={NUMERO_RPS}" + ContextHlp.NEW_LINE +
				"DataEmissao={DATA_EMISSAO_RPS}" + ContextHlp.NEW_LINE +
				"Competencia={COMPETENCIA_RPS}" + ContextHlp.NEW_LINE +

				// Dados do Prestador
				"CpfCnpjPrestador={PRESTADOR_CNPJ}" + ContextHlp.NEW_LINE +
				"InscricaoMunicipalPrestador={PRESTADOR_INSC_MUNICIPAL}" + ContextHlp.NEW_LINE +
				"RazaoSocialPrestador={PRESTADOR_RAZAO_SOCIAL}" + ContextHlp.NEW_LINE +
				"InscricaoEstadualPrestador={PRESTADOR_INSC_ESTADUAL}" + ContextHlp.NEW_LINE +
				"TipoLogradouroPrestador={PRESTADOR_TIPO_LOGRADOURO}" + ContextHlp.NEW_LINE +
				"EnderecoPrestador={PRESTADOR_ENDERECO}" + ContextHlp.NEW_LINE +
				"NumeroPrestador={PRESTADOR_ENDERECO_NUMERO}" + ContextHlp.NEW_LINE +
				"ComplementoPrestador={PRESTADOR_ENDERECO_COMPLEMENTO}" + ContextHlp.NEW_LINE +
				"TipoBairroPrestador={PRESTADOR_TIPO_BAIRRO}" + ContextHlp.NEW_LINE +
				"BairroPrestador={PRESTADOR_ENDERECO_BAIRRO}" + ContextHlp.NEW_LINE +
				"CodigoCidadePrestador={PRESTADOR_CODIGO_MUNICIPIO}" + ContextHlp.NEW_LINE +
				"DescricaoCidadePrestador={PRESTADOR_NOME_MUNICIPIO}" + ContextHlp.NEW_LINE +
				"TelefonePrestador={PRESTADOR_TELEFONE}" + ContextHlp.NEW_LINE +
				"EmailPrestador={PRESTADOR_EMAIL}" + ContextHlp.NEW_LINE +
				"CepPrestador={PRESTADOR_CEP}" + ContextHlp.NEW_LINE +
				ContextHlp.NEW_LINE +

				// Dados do Serviço
				"OptanteSimplesNacional={OPTANTE_SIMPLES_NACIONAL}" + ContextHlp.NEW_LINE +
				"IncentivadorCultural={INCENTIVADOR_CULTURAL}" + ContextHlp.NEW_LINE +
				"RegimeEspecialTributacao={REGIME_ESPECIAL_TRIBUTACAO}" + ContextHlp.NEW_LINE +
				"NaturezaTributacao={NATUREZA_TRIBUTACAO}" + ContextHlp.NEW_LINE +
				"IncentivoFiscal={INCENTIVO_FISCAL}" + ContextHlp.NEW_LINE +
				"TipoTributacao={TIPO_TRIBUTACAO}" + ContextHlp.NEW_LINE +
				"ExigibilidadeISS={EXIGIBILIDADE_ISS}" + ContextHlp.NEW_LINE +
				"Operacao={OPERACAO}" + ContextHlp.NEW_LINE +
				ContextHlp.NEW_LINE +

				"CodigoItemListaServico={ITEM_LISTA_SERVICO}" + ContextHlp.NEW_LINE +
				"CodigoTributacaoMunicipio={CODIGO_TRIBUTACAO_MUNICIPIO}" + ContextHlp.NEW_LINE +
				"CodigoCnae={CODIGO_CNAE}" + ContextHlp.NEW_LINE +
				"DiscriminacaoServico={DISCRIMINACAO_TITULO}" + ContextHlp.NEW_LINE +
				ContextHlp.NEW_LINE +

				"MunicipioIncidencia={CODIGO_MUNICIPIO_INCIDENCIA}" + ContextHlp.NEW_LINE +
				"CodigoCidadePrestacao={CODIGO_MUNICIPIO_PRESTACAO}" + ContextHlp.NEW_LINE +
				"DescricaoCidadePrestacao={NOME_MUNICIPIO_PRESTACAO}" + ContextHlp.NEW_LINE +
				ContextHlp.NEW_LINE +

				// Dados do Tomador
				"CpfCnpjTomador={TOMADOR_CPF_CNPJ}" + ContextHlp.NEW_LINE +
				"RazaoSocialTomador={TOMADOR_RAZAO_SOCIAL}" + ContextHlp.NEW_LINE +
				"InscricaoEstadualTomador={TOMADOR_INSC_ESTADUAL}" + ContextHlp.NEW_LINE +
				"InscricaoMunicipalTomador={TOMADOR_INSC_MUNICIPAL}" + ContextHlp.NEW_LINE +
				"TipoLogradouroTomador={TOMADOR_TIPO_LOGRADOURO}" + ContextHlp.NEW_LINE +
				"EnderecoTomador={TOMADOR_ENDERECO}" + ContextHlp.NEW_LINE +
				"NumeroTomador={TOMADOR_ENDERECO_NUMERO}" + ContextHlp.NEW_LINE +
				"ComplementoTomador={TOMADOR_ENDERECO_COMPLEMENTO}" + ContextHlp.NEW_LINE +
				"BairroTomador={TOMADOR_ENDERECO_BAIRRO}" + ContextHlp.NEW_LINE +
				"CodigoCidadeTomador={TOMADOR_CODIGO_MUNICIPIO}" + ContextHlp.NEW_LINE +
				"DescricaoCidadeTomador={TOMADOR_NOME_MUNICIPIO}" + ContextHlp.NEW_LINE +
				"UfTomador={TOMADOR_UF}" + ContextHlp.NEW_LINE +
				"CepTomador={TOMADOR_CEP}" + ContextHlp.NEW_LINE +
				"PaisTomador={TOMADOR_PAIS}" + ContextHlp.NEW_LINE +
				"DDDTomador={TOMADOR_DDD}" + ContextHlp.NEW_LINE +
				"TelefoneTomador={TOMADOR_TELEFONE}" + ContextHlp.NEW_LINE +
				"EmailTomador={TOMADOR_EMAIL}" + ContextHlp.NEW_LINE +
				ContextHlp.NEW_LINE +

				// Retenções
				"AliquotaPIS={ALIQUOTA_PIS}" + ContextHlp.NEW_LINE +
				"AliquotaCOFINS={ALIQUOTA_COFINS}" + ContextHlp.NEW_LINE +
				"AliquotaINSS={ALIQUOTA_INSS}" + ContextHlp.NEW_LINE +
				"AliquotaIR={ALIQUOTA_IR}" + ContextHlp.NEW_LINE +
				"AliquotaCSLL={ALIQUOTA_CSLL}" + ContextHlp.NEW_LINE +
				"ValorPIS={VALOR_PIS}" + ContextHlp.NEW_LINE +
				"ValorCOFINS={VALOR_COFINS}" + ContextHlp.NEW_LINE +
				"ValorINSS={VALOR_INSS}" + ContextHlp.NEW_LINE +
				"ValorIR={VALOR_IR}" + ContextHlp.NEW_LINE +
				"ValorCSLL={VALOR_CSLL}" + ContextHlp.NEW_LINE +
				"OutrasRetencoes={OUTRAS_RETENCOES}" + ContextHlp.NEW_LINE +
				"DescontoIncondicionado={DESCONTO_INCONDICIONADO}" + ContextHlp.NEW_LINE +
				"DescontoCondicionado={DESCONTO_CONDICIONADO}" + ContextHlp.NEW_LINE +
				"ValorDeducoes={VALOR_DEDUCOES}" + ContextHlp.NEW_LINE +
				ContextHlp.NEW_LINE +

				// Tributação
				"ValorServicos={VALOR_SERVICOS}" + ContextHlp.NEW_LINE +
				"BaseCalculo={BASE_CALCULO}" + ContextHlp.NEW_LINE +
				"AliquotaISS={ALIQUOTA_ISS}" + ContextHlp.NEW_LINE +
				"ValorIss={VALOR_ISS}" + ContextHlp.NEW_LINE +
				"IssRetido={ISS_RETIDO}" + ContextHlp.NEW_LINE +
				"ValorISSRetido={VALOR_ISS_RETIDO}" + ContextHlp.NEW_LINE +
				"ValorLiquidoNfse={VALOR_LIQUIDO_NFSE}" + ContextHlp.NEW_LINE +

				// Finalização
				"SALVARRPS" + ContextHlp.NEW_LINE;

			/// <summary>
			/// Static, so one component instance is shared by every helper in the process. Its
			/// configuration from an earlier instance stays in place for later ones.
			/// </summary>
			private static NFSeX.spdNFSeX _NFSe;

			private NFSeX.spdNFSeX NFSe
			{
				get
				{
					if (_NFSe == null)
					{
						try
						{
							// Created through COM activation from its class id; the catch below
							// covers platforms without COM or without the registered class.
							_NFSe = (NFSeX.spdNFSeX)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("1C1B9C2E-E6F7-4ECA-AC16-3C925501D183")));
						}
						catch (Exception Ex) when (Ex is PlatformNotSupportedException || Ex is COMException)
						{
							// Where COM or the registered component is absent, the stubs/NFSeX stand-in is used.
							_NFSe = new NFSeX.spdNFSeXClass();
						}
						// An empty Arquivos value marks the component as not yet configured;
						// Configurar's one-time block tests for it.
						_NFSe.Arquivos = "";
					}
					return _NFSe;
				}
			}
			#endregion

			/// <summary>
			/// Replaced by the constructor's Sql argument; the Tx2Preencher lookups use this field.
			/// </summary>
			private SqlHlp Sql = SqlHlp.Instance;

			/// <summary>
			/// Key is the batch index from 0, value the queued RPS objects. Processar does not
			/// clear it, so a second Processar on the same instance sends the same invoices again
			/// under new batch numbers.
			/// </summary>
			private Dictionary<int, List<NFSeRpsInfo>> RpsInfoList = new Dictionary<int, List<NFSeRpsInfo>>();

			#region "Métodos privados"

			/// <summary>
			/// An empty Valor means "take the parameter of that name". If no parameter row has that
			/// name, Select returns an empty array and [0] throws. With no parameter rows at all,
			/// the marker is replaced with "".
			/// </summary>
			private void Tx2Preencher(ref string Tx2, string Param, string Valor = "")
			{
				if (string.IsNullOrEmpty(Valor) && TablePrm != null && TablePrm.Rows.Count > 0)
				{
					Valor = Sql.IsNull(TablePrm.Select("param_nome = '" + Param + "'")[0]["param_valor"], "");
				}
				Tx2 = Tx2.Replace(Param, Valor);
			}

			/// <summary>
			/// Unlike the RECIFE loader, this one keeps only the last certificate of the imported
			/// collection, and its expiry message names the file and the expiry date.
			/// </summary>
			private void CertificadoCarregar(string CertFile, string CertPassword)
			{
				X509Certificate2Collection Certs = null;
				object[] CertBuff = null;
				FileInfo CertDocFile = null;
				try
				{
					//Ou o certificado ou a senha podem ser vazios quando há outro tipo de autenticação
					if (!String.IsNullOrEmpty(CertFile) & !String.IsNullOrEmpty(CertPassword))
					{

						CertDocFile = new FileInfo(CertFile);
						if (CertDocFile.Exists)
						{
							CertBuff = FileHlp.GetFileBuffer(CertFile);
							if (CertBuff != null && CertBuff.Length.Equals(2))
							{
								Certs = new X509Certificate2Collection();
								Certs.Import(
									(byte[])CertBuff[1],
									CertPassword,
									X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet
								);
								if (Certs.Count > 0)
								{
									ClientCertificate = Certs[Certs.Count - 1];
									DateTime certExpire = Convert.ToDateTime(ClientCertificate.GetExpirationDateString());
									if (certExpire.Date < DateTime.Now.Date)
									{
										throw new ExceptionHlp("O certificado digital (" + CertDocFile.Name + ") expirou em " + FormatterHlp.FormatDateToString(certExpire));
									}
								}
								else
								{
									throw new ExceptionHlp("Falha ao importar o arquivo");
								}
							}
							else
							{
								throw new ExceptionHlp("Falha ao carregar o arquivo");
							}
						}
						else
						{
							throw new ExceptionHlp("O arquivo " + CertFile + " não foi encontrado");
						}
					}
				}
				catch (Exception ex)
				{
					throw new ExceptionHlp(ex.Message + " (" + CertFile + ")", ex);
				}
				finally
				{
					CertBuff = null;
					Certs = null;
					CertDocFile = null;
				}
			}

			/// <summary>
			/// The block guarded by Arquivos runs once per process: it creates directories and
			/// registers the licence. The assignments after it run on every call from configuration
			/// row 0, so each call can change environment, city, CNPJ and certificate.
			/// </summary>
			private void Configurar()
			{
				if (string.IsNullOrEmpty(NFSe.Arquivos))
				{
					NFSe.Arquivos = Convert.ToString(TableCfg.Rows[0]["arquivo"]);
					FileHlp.CreateDir(NFSe.Arquivos);
					// The subfolder name is appended without a separator, so the arquivo column
					// must end with a backslash for "Tx2" to land inside it.
					FileHlp.CreateDir(NFSe.Arquivos + "Tx2");

					NFSe.DiretorioLog = Convert.ToString(TableCfg.Rows[0]["log_arquivo"]);
					FileHlp.CreateDir(NFSe.DiretorioLog);

					// Drops the last backslash-separated segment and adds "LogErro". "D:\a\log\"
					// splits into "D:", "a", "log" and "", giving "D:\a\log\LogErro"; "D:\a\log"
					// gives the sibling folder "D:\a\LogErro". The result is appended to the
					// component's current DiretorioLogErro value.
					string[] arrLogErro = NFSe.DiretorioLog.Split('\\');
					for (int i = 0; i < arrLogErro.Length - 1; i++)
					{
						NFSe.DiretorioLogErro += arrLogErro[i] + "\\";
					}
					NFSe.DiretorioLogErro += "LogErro";
					FileHlp.CreateDir(NFSe.DiretorioLogErro);

					NFSe.ConfigurarSoftwareHouse(
						Convert.ToString(TableCfg.Rows[0]["licenca_cnpj"]),
						Convert.ToString(TableCfg.Rows[0]["licenca_token"])
					);
				}

				NFSe.Ambiente = (NFSeX.Ambiente)Convert.ToInt32(TableCfg.Rows[0]["ambiente"]);

				// Spaces are removed and the UF is appended. For a name "Porto Alegre" that
				// NormalizeText leaves as it is, with UF "RS", this gives "PortoAlegreRS".
				NFSe.Cidade = FormatterHlp.NormalizeText(Convert.ToString(TableCfg.Rows[0]["empresa_municipio"])).Replace(" ", "").Trim() + Convert.ToString(TableCfg.Rows[0]["empresa_uf"]);
				// Punctuation is removed, so "12.345.678/0001-90" becomes "12345678000190"; the
				// same cleaning is applied to the municipal registration.
				NFSe.CNPJ = Convert.ToString(TableCfg.Rows[0]["empresa_cnpj"]).Replace(".", "").Replace("/", "").Replace("-", "");
				NFSe.InscricaoMunicipal = Convert.ToString(TableCfg.Rows[0]["empresa_insc_municipal"]).Replace(".", "").Replace("/", "").Replace("-", "");
				NFSe.ParametrosExtras = Convert.ToString(TableCfg.Rows[0]["param_extra"]);

				NFSe.LogoTipoEmitente = Convert.ToString(TableCfg.Rows[0]["logo_arquivo"]);

				NFSe.NomeCertificado = Convert.ToString(TableCfg.Rows[0]["cert_digit_nome"]);
				NFSe.TipoCertificado = (NFSeX.TipoCertificado)Convert.ToInt32(TableCfg.Rows[0]["tipo_certificado"]);
				NFSe.CaminhoCertificado = Convert.ToString(TableCfg.Rows[0]["cert_digit_arquivo"]);
				NFSe.SenhaCertificado = Convert.ToString(TableCfg.Rows[0]["cert_digit_senha"]);

				if (string.IsNullOrEmpty(NFSe.Cidade))
				{
					throw new Exception("Município ou UF não informados no cadastro da Unidade.");
				}
				if (string.IsNullOrEmpty(NFSe.CNPJ))
				{
					throw new Exception("CNPJ não informado no cadastro da Unidade.");
				}
				if (string.IsNullOrEmpty(NFSe.InscricaoMunicipal))
				{
					throw new Exception("Inscrição Municipal não informada no cadastro da Unidade.");
				}
			}
			#endregion

			#region "Construtor"

			/// <summary>
			/// Unlike the RECIFE constructor, an empty parameter result does not throw here.
			/// TablePrm may then hold no rows, and Preparar and Tx2Preencher use that empty set.
			/// </summary>
			public NFSeTecnoSpeedHlp(SqlHlp Sql, int NFSeConfigId, float AliquotaIss)
			{
				this.Sql = Sql;
				TableCfg = Sql.ExecuteReader(
					"EXEC [financeiro].[stp_movimento_nfse_config_pesquisar] NULL, NULL, @nfse_config_id",
					Sql.CreateNumericParameter("@nfse_config_id", NFSeConfigId, false)
				);
				if (TableCfg != null && TableCfg.Rows.Count > 0)
				{
					NFSeInfo = TableCfg.Rows[0];

					Titulo = Sql.IsNull(TableCfg.Rows[0]["nfse_titulo"], "PRESTACAO DE SERVICO EM ATIVIDADES DE CONDICIONAMENTO FISICO, MUSCULACAO E GINASTICA");
					Discriminacao = Sql.IsNull(TableCfg.Rows[0]["nfse_detalhe"], "REFERENTE AO PLANO CONTRATADO {plano_descritivo} E PAGAMENTO DE {parcela_vencimento}");

					EmpresaId = Convert.ToInt32(TableCfg.Rows[0]["empresa_id"]);
					NFSeId = Convert.ToInt32(TableCfg.Rows[0]["id"]);
					NFSeLimiteRpsLote = Convert.ToInt32(TableCfg.Rows[0]["limite_rps_lote"]);
					NFSeUltimoNumeroLote = Convert.ToInt32(TableCfg.Rows[0]["ultimo_lotenum"]);
					NFSeUltimoRps = Convert.ToInt32(TableCfg.Rows[0]["ultimo_rpsnum"]);

					string CertFile = Sql.IsNull(TableCfg.Rows[0]["cert_digit_arquivo"], "");
					string CertPass = Sql.IsNull(TableCfg.Rows[0]["cert_digit_senha"], "");

					// Runs before the parameter query, so a bad certificate stops construction
					// before the transaction is opened.
					CertificadoCarregar(CertFile, CertPass);

					// Com transação antes, caso não exista função para fazer o parse, não tem problema se o lock delay for extenso,
					// porque o rollback no final devolve o delay imediatamente;
					try
					{
						Sql.BeginTransaction();

						TablePrm = Sql.ExecuteReader(
							"EXEC [financeiro].[stp_movimento_nfse_config_params_pesquisar] @nfse_config_id, @aliquota_iss",
							Sql.CreateNumericParameter("@nfse_config_id", NFSeConfigId),
							Sql.CreateFloatParameter("@aliquota_iss", AliquotaIss, true)
						);
						
						Sql.Commit();
					}
					catch
					{
						// Ends the transaction before the exception reaches the caller, so a
						// failed parameter query leaves no open transaction behind.
						Sql.Rollback();
						throw;
					}
				}
				else
				{
					throw new ExceptionHlp("Não foi encontrada a definição de NFS-e para a configuração " + Convert.ToString(NFSeConfigId));
				}
			}
			#endregion

			#region Métodos públicos

			/// <summary>
			/// Emitir queues the RpsEdit object itself. Without a new Preparar, later Parametrizar
			/// calls would change the invoice already queued, and another Emitir would queue the
			/// same object twice.
			/// </summary>
			public void Preparar()
			{
				RpsEdit = new NFSeRpsInfo(RpsParams);
			}

			public void Parametrizar(string Campo, string Valor)
			{
				RpsEdit.Atribuir(Campo, Valor);
			}

			public string Coletar(string Campo)
			{
				return RpsEdit.Coletar(Campo);
			}

			/// <summary>
			/// Always adds to the highest batch index. When that batch is full, it opens the next
			/// one. The returned number is that index, not the lot number sent to the service.
			/// </summary>
			public void Emitir(out int NFSeLoteNumero)
			{
				if (RpsInfoList.Count == 0)
				{
					RpsInfoList.Add(0, new List<NFSeRpsInfo>());
				}
				NFSeLoteNumero = RpsInfoList.Count - 1;
				if (RpsInfoList[NFSeLoteNumero].Count >= NFSeLimiteRpsLote)
				{
					NFSeLoteNumero++;
					RpsInfoList.Add(NFSeLoteNumero, new List<NFSeRpsInfo>());
				}
				RpsInfoList[NFSeLoteNumero].Add(RpsEdit);
			}

			/// <summary>
			/// Configurar runs once for all batches; if it fails, the result holds only key -1 and
			/// nothing is sent. Each batch is handled in its own try, so one failure is recorded
			/// under its key and the other batches are still sent. With a stored last lot of 40 and
			/// two batches, the lots sent are 41 and 42.
			/// </summary>
			public Dictionary<int, NFSeRpsResult> Processar()
			{
				Dictionary<int, NFSeRpsResult> Retorno = new Dictionary<int, NFSeRpsResult>();
				try
				{
					Configurar();
					foreach (KeyValuePair<int, List<NFSeRpsInfo>> Lote in RpsInfoList)
					{
						try
						{
							float ValorTotalServicos = 0.0F;
							float ValorTotalDeducoes = 0.0F;
							float ValorTotalBaseCalculo = 0.0F;
							string Tx2Filename = NFSe.Arquivos + "Tx2\\{PRESTADOR_CNPJ}L{NUMERO_LOTE}.tx2";
							string Tx2RpsList = "";
							foreach (NFSeRpsInfo RpsInfo in Lote.Value)
							{
								// The ref arguments add each RPS's service, deduction and base
								// values to the batch totals used in the header.
								Tx2RpsList = Tx2RpsList + RpsInfo.GerarRemessa(
									TX2_RPS_ENVIO,
									ref ValorTotalServicos,
									ref ValorTotalDeducoes,
									ref ValorTotalBaseCalculo
								);
							}
							string Tx2Msg = TX2_LOTE_ENVIO;

							NFSeUltimoNumeroLote++;
							Tx2Preencher(ref Tx2Msg, "{NOME_MUNICIPIO}", NFSe.Cidade);
							Tx2Preencher(ref Tx2Msg, "{PRESTADOR_CNPJ}", NFSe.CNPJ);
							Tx2Preencher(ref Tx2Msg, "{PRESTADOR_INSC_MUNICIPAL}", NFSe.InscricaoMunicipal);
							Tx2Preencher(ref Tx2Msg, "{NUMERO_LOTE}", Convert.ToString(NFSeUltimoNumeroLote));
							// Removes the group dots and then turns the comma into a point; a
							// formatter output of "1.234,56" becomes "1234.56".
							Tx2Preencher(ref Tx2Msg, "{VALOR_TOTAL_SERVICOS}", FormatterHlp.FormatCurrencyToString(ValorTotalServicos).Replace(".", "").Replace(",", "."));
							Tx2Preencher(ref Tx2Msg, "{VALOR_TOTAL_DEDUCOES}", FormatterHlp.FormatCurrencyToString(ValorTotalDeducoes).Replace(".", "").Replace(",", "."));
							Tx2Preencher(ref Tx2Msg, "{VALOR_TOTAL_BASE_CALCULO}", FormatterHlp.FormatCurrencyToString(ValorTotalBaseCalculo).Replace(".", "").Replace(",", "."));
							Tx2Msg = Tx2Msg.Replace("{LISTA_RPS}", Tx2RpsList);

							Tx2Preencher(ref Tx2Filename, "{PRESTADOR_CNPJ}", "");
							Tx2Preencher(ref Tx2Filename, "{NUMERO_LOTE}", Convert.ToString(NFSeUltimoNumeroLote));

							// Opened with append false, so a file left from an earlier run with
							// the same CNPJ and lot number is overwritten.
							using (StreamWriter NewTx2 = new StreamWriter(Tx2Filename, false))
							{
								NewTx2.Write(Tx2Msg);
								NewTx2.Close();
								NewTx2.Dispose();
							}

							NFSe.Enviar(Tx2Filename);

							// The result is read from the component's RetornoWS right after
							// Enviar, and the lot number actually sent is stored with it.
							Retorno.Add(Lote.Key, new NFSeRpsResult(NFSe.RetornoWS, NFSeId, NFSeUltimoNumeroLote));
						}
						catch (Exception LoteEx)
						{
							Retorno.Add(Lote.Key, new NFSeRpsResult(LoteEx));
						}
					}
				}
				catch (Exception Ex)
				{
					Retorno.Add(-1, new NFSeRpsResult(Ex));
				}
				return Retorno;
			}

			/// <summary>
			/// Lot number -1 marks a result that does not come from a batch send; failures come
			/// back as a result holding the exception.
			/// </summary>
			public NFSeRpsResult Consultar(string Protocolo, string SerieRps, string NumeroRps, string TipoRps, string NumeroNFSe)
			{
				NFSeRpsResult result = null;
				try
				{
					Configurar();
					NFSe.Consultar(
						NumeroNFSe,
						NumeroRps,
						SerieRps,
						TipoRps,
						Protocolo
					);
					result = new NFSeRpsResult(NFSe.RetornoWS, NFSeId, -1);
				}
				catch (Exception Ex)
				{
					result = new NFSeRpsResult(Ex);
				}
				return result;
			}

			/// <summary>
			/// Errors are not thrown but written to Situacao as "ERRO: " plus the message. The
			/// status is taken from the first returned item. Once it is no longer
			/// "EMPROCESSAMENTO", every item is listed as NumeroRps, NumeroNFSe, CodVerificacao,
			/// SerieRps, ChaveCancelamento, XmlImpressao and Motivo.
			/// </summary>
			public void Consultar(string Protocolo, out string Situacao, out List<string[]> LoteRps)
			{
				NFSeRpsResult result = null;
				LoteRps = null;
				try
				{
					Configurar();
					try
					{
						NFSe.Consultar(
							"", //Informa o "Número NFS-e" que será consultado
							"", //Informa o "Número RPS" que será consultado
							"", //Informa a "Série RPS" que será consultado
							"", //Informa o "Tipo RPS" que será consultado
							Protocolo //Informa o "Protocolo" do lote de RPS
						);
					}
					catch (Exception cEx)
					{
						// The component's message names the RPS query, and callers are told to
						// switch to ConsultarPorRPS by the "MODORPS" value; LoteRps stays null.
						if (cEx.Message.Contains("ConsultarNFSePorRPS"))
						{
							Situacao = "MODORPS";
							return;
						}
						else
						{
							throw cEx;
						}
					}
					result = new NFSeRpsResult(NFSe.RetornoWS, NFSeId, -1);
					if (result.Erro != null)
					{
						throw result.Erro;
					}
					else
					{
						if (result.RpsResultList != null && result.RpsResultList.Count > 0)
						{
							Situacao = result.RpsResultList[0].Status;
							if (Situacao != "EMPROCESSAMENTO")
							{
								LoteRps = new List<string[]>();
								foreach (var LRpsRet in result.RpsResultList)
								{
									LoteRps.Add(new string[] {
										LRpsRet.NumeroRps,
										LRpsRet.NumeroNFSe,
										LRpsRet.CodVerificacao,
										LRpsRet.SerieRps,
										LRpsRet.ChaveCancelamento,
										LRpsRet.XmlImpressao,
										LRpsRet.Motivo
									});
								}
							}
						}
						else
						{
							throw new Exception("A consulta do lote com protocolo " + Protocolo + " não teve resultado");
						}
					}
				}
				catch (Exception Ex)
				{
					Situacao = "ERRO: " + Ex.Message;
				}
				finally
				{
					result = null;
				}
			}

			/// <summary>
			/// Same status and list rules as the protocol query, but keyed by RPS number, series
			/// and type, and without the "MODORPS" case.
			/// </summary>
			public void ConsultarPorRPS(string RpsNum, string Serie, string Tipo, out string Situacao, out List<string[]> LoteRps)
			{
				NFSeRpsResult result = null;
				LoteRps = null;
				try
				{
					Configurar();
					NFSe.Consultar(
							"", 	//Informa o "Número NFS-e" que será consultado
							RpsNum, //Informa o "Número RPS" que será consultado
							Serie, 	//Informa a "Série RPS" que será consultado
							Tipo, 	//Informa o "Tipo RPS" que será consultado
							""	//Informa o "Protocolo" do lote de RPS
						);
					result = new NFSeRpsResult(NFSe.RetornoWS, NFSeId, -1);
					if (result.Erro != null)
					{
						throw result.Erro;
					}
					else
					{
						if (result.RpsResultList != null && result.RpsResultList.Count > 0)
						{
							Situacao = result.RpsResultList[0].Status;
							if (Situacao != "EMPROCESSAMENTO")
							{
								LoteRps = new List<string[]>();
								foreach (var LRpsRet in result.RpsResultList)
								{
									LoteRps.Add(new string[] { 
										LRpsRet.NumeroRps,
										LRpsRet.NumeroNFSe,
										LRpsRet.CodVerificacao,
										LRpsRet.SerieRps,
										LRpsRet.ChaveCancelamento,
										LRpsRet.XmlImpressao,
										LRpsRet.Motivo
									});
								}
							}
						}
						else
						{
							throw new Exception("A consulta do lote por RPS " + RpsNum + " / série " + Serie + " / tipo " + Tipo + " não teve resultado");
						}

					}
				}
				catch (Exception Ex)
				{
					Situacao = "ERRO: " + Ex.Message;
				}
				finally
				{
					result = null;
				}
			}

			/// <summary>
			/// Up to four attempts (retryWS 0 to 3) while the message contains
			/// "invalidcontenttype". Any other error stops the loop. A message saying the note is
			/// already cancelled or was not found becomes a synthetic "SUCESSO" result. When every
			/// attempt fails, the last message goes into the exception thrown below, which the
			/// outer catch returns as the result.
			/// </summary>
			public NFSeRpsResult Cancelar(string ChaveCancelamento)
			{
				NFSeRpsResult result = null;
				try
				{
					Configurar();

					//Algumas rejeições da TecnoSpeed podem exigir reenvio da mensagem
					short retryWS = 0;
					string cancelMsg = "";

					while (retryWS <= 3)
					{
						try
						{
							NFSe.CancelarNota(ChaveCancelamento);
							result = new NFSeRpsResult(NFSe.RetornoWS, NFSeId, -1);
							break;
						}
						catch (Exception cEx)
						{
							if (cEx.Message.ToLowerInvariant().Contains("invalidcontenttype"))
							{
								cancelMsg = cEx.Message;
								retryWS++;
							}
							else
							{
								// Folding "á" and "ã" lets both spellings match. "Nota já está
								// cancelada" becomes "nota ja esta cancelada" and contains "ja
								// esta cancelada".
								string error = cEx.Message.ToLowerInvariant().Replace("á", "a").Replace("ã", "a");
								if (error.Contains("ja esta cancelada") || error.Contains("nao foi encontrada"))
								{
									//Já foi cancelada, então considera que está tudo correto
									result = new NFSeRpsResult(null);
									result.RpsResultList = new List<NFSeRpsResult.RpsResult>();
									result.RpsResultList.Add(new NFSeRpsResult.RpsResult()
									{
										Status = "SUCESSO"
									});
									break;
								}
								cancelMsg = cEx.Message;
								break;
							}
						}
					}

					if (result != null)
					{
						// A rejection returned in RetornoWS rather than thrown is checked with the
						// same phrases. Its status is switched to "SUCESSO" so callers see an
						// accepted cancellation.
						if (result.RpsResultList[0].Status != "SUCESSO")
						{
							string error = result.RpsResultList[0].Motivo.ToLowerInvariant().Replace("á", "a").Replace("ã", "a");
							if (error.Contains("ja esta cancelada") || error.Contains("nao foi encontrada"))
							{
								//Já foi cancelada, então considera que está tudo correto
								result.RpsResultList[0].Status = "SUCESSO";
							}
						}
					}
					else
					{
						throw new Exception("O cancelamento com chave " + ChaveCancelamento + " teve crítica (" + cancelMsg + ")");
					}
				}
				catch (Exception Ex)
				{
					result = new NFSeRpsResult(Ex);
				}
				return result;
			}

			public void Exportar(string NFSeXmlImp, string PdfArquivo)
			{
				Configurar();
				NFSe.ExportarImpressaoParaPDF(NFSeXmlImp, NFSeXmlImp, "", PdfArquivo);
			}

			public void Atualizar()
			{
				Configurar();
				NFSe.AtualizarArquivos();
			}
			#endregion

			#region "Construtores típicos para TECNOSPEED"

			/// <summary>
			/// The keys are exactly the param_nome values of the configuration, so only configured
			/// fields can be set. A duplicate param_nome makes Hashtable.Add throw in the
			/// constructor.
			/// </summary>
			public class NFSeRpsInfo
			{
				#region "Dados"

				private Hashtable InfoList;

				public int Group { get; set; }
				#endregion

				#region "Métodos públicos"

				public void Atribuir(string Campo, string Valor)
				{
					if (InfoList.ContainsKey(Campo))
					{
						InfoList[Campo] = Valor;
					}
					else
					{
						throw new ExceptionHlp("O parâmetro " + Campo + " não pertence ao modelo utilizado.");
					}
				}

				public string Coletar(string Campo)
				{
					if (InfoList.ContainsKey(Campo))
					{
						return Convert.ToString(InfoList[Campo]);
					}
					else
					{
						throw new ExceptionHlp("O parâmetro " + Campo + " não pertence ao modelo utilizado.");
					}
				}

				/// <summary>
				/// Every non-empty value passes through NormalizeText before it replaces its
				/// marker. Points become commas before the currency conversion, so a
				/// {VALOR_SERVICOS} of "100.50" is handed over as "100,50" and added to the running
				/// total. The totals are floats shared across all RPS of a batch.
				/// </summary>
				public string GerarRemessa(string Tx2, ref float ValorTotalServicos, ref float ValorTotalDeducoes, ref float ValorTotalBaseCalculo)
				{
					string Rps = Tx2;
					foreach (DictionaryEntry info in InfoList)
					{
						string Idx = Convert.ToString(info.Key);
						string Value = Convert.ToString(info.Value);
						if (!string.IsNullOrEmpty(Value))
						{
							Value = FormatterHlp.NormalizeText(Value);
						}
						Rps = Rps.Replace(Idx, Value);
						if (Idx.Contains("{VALOR_SERVICOS}"))
						{
							ValorTotalServicos += FormatterHlp.FormatStringToCurrency(Value.Replace(".", ","), "{VALOR_SERVICOS} em NFSeRpsInfo.GerarRemessa()");
						}
						if (Idx.Contains("{VALOR_DEDUCOES}"))
						{
							ValorTotalDeducoes += FormatterHlp.FormatStringToCurrency(Value.Replace(".", ","), "{VALOR_DEDUCOES} em NFSeRpsInfo.GerarRemessa()");
						}
						if (Idx.Contains("{BASE_CALCULO}"))
						{
							ValorTotalBaseCalculo += FormatterHlp.FormatStringToCurrency(Value.Replace(".", ","), "{BASE_CALCULO} em NFSeRpsInfo.GerarRemessa()");
						}
					}
					return Rps;
				}
				#endregion

				#region "Construtores"

				/// <summary>
				/// Each parameter's value becomes the initial value of its field;
				/// FormatterHlp.Coalesce receives "" as the alternative for a null value.
				/// </summary>
				public NFSeRpsInfo(DataRowCollection Params)
				{
					InfoList = new Hashtable();
					foreach (DataRow Param in Params)
					{
						InfoList.Add(Convert.ToString(Param["param_nome"]), FormatterHlp.Coalesce(Param["param_valor"], ""));
					}
				}

				#endregion
			}

			/// <summary>
			/// Built either from an exception, which leaves the item list empty, the protocol null
			/// and the lot number 0, or from the component's return, which copies every item.
			/// </summary>
			public class NFSeRpsResult
			{
				#region "Dados do retorno do RPS"

				public List<RpsResult> RpsResultList { get; set; } = new List<RpsResult>();

				public Exception Erro { get; set; }

				public int NFSeId { get; set; }

				public int NFSeLoteNumero { get; set; }

				public string NFSeLoteProtocolo { get; set; }
				#endregion

				#region "Construtor"

				public NFSeRpsResult(Exception Erro) { this.Erro = Erro; }

				public NFSeRpsResult(NFSeX.spdNFSeRet RetornoWS, int NFSeId, int NFSeLoteNumero)
				{
					this.NFSeLoteNumero = NFSeLoteNumero;
					this.NFSeId = NFSeId;
					// With zero items, Erro is set and the list stays empty. Callers that index
					// RpsResultList[0] must check Count or Erro first.
					int RetCount = RetornoWS.Count();
					if (RetCount > 0)
					{
						for (int i = 0; i < RetCount; i++)
						{
							RpsResultList.Add(new RpsResult()
							{
								Status = RetornoWS.Items(i).Status,
								Protocolo = RetornoWS.Items(i).Protocolo,
								CNPJ = RetornoWS.Items(i).CNPJ,
								InscricaoMunicipal = RetornoWS.Items(i).InscricaoMunicipal,
								SerieRps = RetornoWS.Items(i).SerieRps,
								NumeroRps = RetornoWS.Items(i).NumeroRps,
								NumeroNFSe = RetornoWS.Items(i).NumeroNFSe,
								DataEmissaoNFSe = RetornoWS.Items(i).DataEmissaoNFSe,
								CodVerificacao = RetornoWS.Items(i).CodVerificacao,
								Situacao = RetornoWS.Items(i).Situacao,
								DataCancelamento = RetornoWS.Items(i).DataCancelamento,
								ChaveCancelamento = RetornoWS.Items(i).ChaveCancelamento,
								Tipo = RetornoWS.Items(i).Tipo,
								Motivo = RetornoWS.Items(i).Motivo,
								XmlImpressao = RetornoWS.Items(i).XmlImpressao,
								DataAutorizacao = RetornoWS.Items(i).DataAutorizacao,
								NFSeId = this.NFSeId
							});
							// Keeps the first non-empty protocol. With items whose protocols are
							// "", "P9" and "P10", the result is "P9", and NFSeHlp.Processar then
							// reports the batch as "AG".
							if (string.IsNullOrEmpty(NFSeLoteProtocolo) && !string.IsNullOrEmpty(RetornoWS.Items(i).Protocolo))
							{
								NFSeLoteProtocolo = RetornoWS.Items(i).Protocolo;
							}
						}
					}
					else
					{
						Erro = new ExceptionHlp("Não houve retorno da operação.");
					}
				}
				#endregion


				/// <summary>
				/// One item of the component's return, copied field by field; NFSeId is the
				/// configuration id of the result that built it.
				/// </summary>
				public class RpsResult
				{
					#region "Dados do retorno do RPS"
					public string Status { get; set; }

					public string Protocolo { get; set; }

					public string CNPJ { get; set; }

					public string InscricaoMunicipal { get; set; }

					public string SerieRps { get; set; }

					public string NumeroRps { get; set; }

					public string NumeroNFSe { get; set; }

					public string DataEmissaoNFSe { get; set; }

					public string CodVerificacao { get; set; }

					public string Situacao { get; set; }

					public string DataCancelamento { get; set; }

					public string ChaveCancelamento { get; set; }

					public string Tipo { get; set; }

					public string Motivo { get; set; }

					public string XmlImpressao { get; set; }

					public string DataAutorizacao { get; set; }

					public string NumeroLote { get; set; }

					public int NFSeId { get; set; }
					#endregion
				}
			}
			#endregion
		}
		#endregion
	}
}
