/*
 * Reads a 730-4 supply XML file in two passes and hands out its header and documents one at a
 * time. The first read of FineFornitura, Intestazione or Documento7304 runs InitializeComponent.
 * It configures AutoMapper and runs a full pre-pass in CheckFornitura, which checks the file type
 * and element layout, maps the header, tallies documents by supply type and closes the reader.
 * Each later read of FineFornitura reopens the file if needed, advances to the next document, maps
 * and checks it into currentDocumento7304, and returns true once no document is left. Content
 * problems go into the Errors lists of the header and the documents, while structural problems
 * throw.
 */
using AcqMod730.DataContracts2017;
using AcqMod730.FornituraInpsTesoro7304.DTO;
using AcqMod730.FornituraInpsTesoro7304.Utils;
using AcqMod730.FornituraInpsTesoro7304.Utils.Converter;
using AutoMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace AcqMod730.FornituraInpsTesoro7304
{
	[Serializable]
	public class FornituraManager : IDisposable, IFornituraManager
	{
		/// <summary>
		/// Added to each checked document whose CODFISCALE was already recorded by an earlier
		/// document in this supply.
		/// </summary>
		private const string dichiaranteKO = "ERR011 - Non è ammesso più di un documento 730-4 per lo stesso dichiarante nella stessa fornitura.";
		/// <summary>
		/// Thrown from CheckFornitura when the pre-pass tallies contain both ordinary and other
		/// supply types.
		/// </summary>
		private const string fornituraKO = "ERR012 - Non sono ammessi nella stessa fornitura documenti 730-4 ordinari e integrativi.";

		/// <summary>
		/// Tax codes of documents checked in the main pass; only documents without deserialization
		/// errors are compared or added.
		/// </summary>
		private HashSet<string> Dichiaranti;
		#region fileName

		private string fileName = null;

		#endregion

		#region codiceFiscaleSostituto

		private string codiceFiscaleSostituto = null;

		#endregion
		#region sogliaImpCredito

		/// <summary>
		/// Int32.MaxValue stays unless the constructor receives a positive threshold; both
		/// thresholds are passed to ControlloFornitura.ControlloDocumento7304.
		/// </summary>
		private int sogliaImpCredito = Int32.MaxValue;

		#endregion
		#region sogliaImpCreditoAddiz

		private int sogliaImpCreditoAddiz = Int32.MaxValue;

		#endregion
		#region precaricaTipiFornitura

		/// <summary>
		/// While true, setDocumento7304 only tallies supply types and skips all checks;
		/// CheckFornitura clears it after its loop.
		/// </summary>
		private bool precaricaTipiFornitura = false;
		#endregion
		#region reader

		/// <summary>
		/// Open only while a pass runs; closeReader sets it back to null, so the next openReader
		/// starts again at the top of the file.
		/// </summary>
		private XmlNamespaceUpgradeReader reader = null;

		#endregion
		#region intestazione

		private Intestazione intestazione = null;

		/// <summary>
		/// Last document mapped by setDocumento7304; right after the pre-pass it holds the file's
		/// last document with no checks applied, until FineFornitura is read.
		/// </summary>
		private Documento7304 currentDocumento7304 = null;


		/// <summary>
		/// Counted during the pre-pass and compared with the header's declared total.
		/// </summary>
		private int totaleDocumenti = 0;

		#endregion
		#region isComponentInitialized
		private bool isComponentInitialized = false;

		/// <summary>
		/// When true, the reader accepts a Fornitura730-4 element, the header takes the
		/// constructor's tax code, and its subject type is set to ADE.
		/// </summary>
		private bool isFornituraAE = false;

		#endregion
		/// <summary>
		/// Only stores settings; the file is not touched until a public property is read. A null or
		/// empty tax code leaves codiceFiscaleSostituto null.
		/// </summary>
		public FornituraManager(string fileName, string codiceFiscaleSostituto, int sogliaImpCredito, int sogliaImpCreditoAddiz, bool isFornituraAE = false)
		{
			this.fileName = fileName;
			this.isFornituraAE = isFornituraAE;
			#region codiceFiscaleSostituto
			if (!String.IsNullOrEmpty(codiceFiscaleSostituto))
			{
				this.codiceFiscaleSostituto = codiceFiscaleSostituto;
			}
			#endregion
			#region sogliaImpCredito
			if (sogliaImpCredito > 0)
			{
				this.sogliaImpCredito = sogliaImpCredito;
			}
			#endregion
			#region sogliaImpCreditoAddiz
			if (sogliaImpCreditoAddiz > 0)
			{
				this.sogliaImpCreditoAddiz = sogliaImpCreditoAddiz;
			}
			#endregion
			Dichiaranti = new HashSet<string>();
			#region precaricaTipiFornitura
			precaricaTipiFornitura = true;
			#endregion
		}

		/// <summary>
		/// The AutoMapper maps are rebuilt before the pre-pass because setIntestazione and
		/// setDocumento7304 both map through them; the flag is set only once CheckFornitura
		/// completes.
		/// </summary>
		private void InitializeComponent()
		{
			#region controlloFornitura
			try
			{
				#region AutoMapperConfiguration
				Utils.AutoMapperConfiguration.Configure();
				#endregion

				CheckFornitura();

				isComponentInitialized = true;
			}
			catch (Exception ex)
			{
				isComponentInitialized = false;
				throw ex;
			}
			#endregion
		}

		private void CheckContentType()
		{
			// The MIME type is lower-cased first, so any casing of text/xml passes and every other
			// type is rejected.
			string contentype = FileUtilities.GetMimeFromFile(fileName).ToLower();

			switch (contentype)
			{
				case "text/xml":
					return;
				default:
					throw new Exception("File non valido.");
			}
		}

		/// <summary>
		/// Pre-pass over the whole file. It requires exactly one Intestazione placed before any
		/// Documento_730-4, at least one document, no other elements and a single supply kind, and
		/// records count mismatches on the header instead of throwing.
		/// </summary>
		private void CheckFornitura()
		{
			#region controlloFornitura
			try
			{
				CheckContentType();

				#region totaleIntestazioni
				int totaleIntestazioni = 0;
				#endregion

				openReader();

				// No increment here: the element cases advance through Read or ReadOuterXml, which
				// leaves the reader on the following node, and other nodes advance in the else
				// branch.
				for (; !reader.EOF;)
				{
					if (reader.NodeType == XmlNodeType.Element)
					{
						#region lineNumbereLinePosition
						int lineNumber = -1;
						int linePosition = -1;
						#endregion

						switch (reader.LocalName)
						{
							case "FornituraInps730-4":
								// Steps into the root's children instead of consuming the root as
								// one block.
								reader.Read();
								break;
							case "Intestazione":
								#region totaleIntestazioni
								totaleIntestazioni++;
								#endregion
								#region lineNumbereLinePosition
								lineNumber = reader.LineNumber;
								linePosition = reader.LinePosition;
								#endregion

                                // ReadOuterXml consumes the whole element; only the first header
                                // is mapped, and a second one is only counted, which trips the
                                // check below.
                                string xmlIntestazione = reader.ReadOuterXml();

								if (intestazione == null && xmlIntestazione != "")
								{
                                    setIntestazione(xmlIntestazione, lineNumber, linePosition);
								}
								break;
							case "Documento_730-4":
								// A document that comes before the header has no header to tally
								// against, so the file is rejected.
								if (intestazione == null)
								{
									throw new XmlException(String.Format("Atteso elemento {0}. Riga {1}, posizione {2}.", "Intestazione", reader.LineNumber.ToString(), reader.LinePosition.ToString()));
								}

								totaleDocumenti++;
								#region lineNumbereLinePosition
								lineNumber = reader.LineNumber;
								linePosition = reader.LinePosition;
								string xmlDocumento = reader.ReadOuterXml();
								#endregion

								// In the first pass the flag is true, so each document is mapped
								// only to update the supply-type tallies.
								if (precaricaTipiFornitura && xmlDocumento != "")
								{
									setDocumento7304(xmlDocumento, lineNumber, linePosition);
								}
								break;
							default:
								throw new XmlException(String.Format("Elemento {0} non previsto. Riga {1}, posizione {2}.", reader.LocalName, reader.LineNumber.ToString(), reader.LinePosition.ToString()));
						}
					}
					else
					{
						reader.Read();
					}

					// Tested after every node, so a second Intestazione stops the pass at once.
					if (totaleIntestazioni > 1)
					{
						throw new XmlException(String.Format("Più di una occorrenza presente dell'elemento {0}.", "Intestazione"));
					}
				}
				precaricaTipiFornitura = false;

				if (totaleIntestazioni == 0)
				{
					throw new XmlException(String.Format("Elemento {0} non presente.", "Intestazione"));
				}

				if (totaleDocumenti == 0)
				{
					throw new XmlException(String.Format("Elemento {0} non presente.", "Documento_730-4"));
				}

				// Counts tally entries: one entry with IDFORNITURA "O" plus one with any other
				// value rejects the supply.
				if (ExistsOrdinarioIntegrativo)
				{
					throw new Exception(fornituraKO);
				}

				// Example: 5 declared and 4 found adds ERR000; 0 declared skips this test and adds
				// only WAR000 below. A header that already has errors gets no count error.
				if (!intestazione.HasErrors && intestazione.TotaleDocumenti > 0 && intestazione.TotaleDocumenti != totaleDocumenti)
				{
					intestazione.Errors.Add(String.Format("ERR000 - Totale documenti dichiarati = {0} totale documenti effettivi = {1}.", intestazione.TotaleDocumenti.ToString(), totaleDocumenti.ToString()));
				}

				if (intestazione.TotaleDocumenti == 0)
				{
					intestazione.Warnings.Add("WAR000 - Totale documenti non dichiarato.");
				}
			}
			catch (XmlException ex)
			{
				// XML errors, including those raised above, leave with an ERRXSD prefix; other
				// exceptions pass through unchanged.
				throw new XmlException(String.Format("ERRXSD - {0}", ex.Message));
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// The finally block closes the reader, so the main pass reopens the file from its
				// start.
				closeReader();
			}
			#endregion
		}

		public int TotaleDocumenti
		{
			get { return totaleDocumenti; }
		}

		/// <summary>
		/// Reading this property advances: each read that returns false has loaded the next
		/// document, so read it once per document before reading Documento7304.
		/// </summary>
		public bool FineFornitura
		{
			get
			{
				if (!isComponentInitialized)
				{
					try
					{
						InitializeComponent();
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
				return !HasNextElement("Documento_730-4");
			}
		}

		private void openReader()
		{
			if (reader == null)
			{
				try
				{
					// Rethrowing as a plain Exception keeps the message but bypasses the ERRXSD
					// branch in CheckFornitura.
					reader = new XmlNamespaceUpgradeReader(fileName, isFornituraAE);
					// Skips the declaration, whitespace and comments, so the first check sees the
					// root element.
					reader.MoveToContent();
				}
				catch (XmlException ex)
				{
					throw new Exception(ex.Message);
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}

		private void closeReader()
		{
			if (reader != null)
			{
				reader.Close();
				reader = null;
			}
		}

		/// <summary>
		/// elabora l'elenco
		/// </summary>
		/// <param name="NodeLocalName">nome del nodo</param>
		private bool HasNextElement(string NodeLocalName)
		{
			#region readerOFF
			openReader();
			#endregion


			// The increment runs only after a node that does not match, so the node left by the
			// previous ReadOuterXml is tested first and adjacent documents are not skipped.
			for (; !reader.EOF; reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element && reader.LocalName == NodeLocalName)
				{
					#region lineNumbereLinePosition
					int lineNumber = reader.LineNumber;
					int linePosition = reader.LinePosition;
					#endregion

					setDocumento7304(reader.ReadOuterXml(), lineNumber, linePosition);

					return true;
				}
			}
			// Once the end is reached the reader is released; a later call would open the file
			// again from the top.
			closeReader();

			return false;
		}

		#region Intestazione

		/// <summary>
		/// Runs the pre-pass on first read but does not move to any document.
		/// </summary>
		public Intestazione Intestazione
		{
			get
			{
				if (!isComponentInitialized)
				{
					try
					{
						InitializeComponent();
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
				return intestazione;
			}
		}
		#region setIntestazione
		private void setIntestazione(string xml, int LineNumber, int LinePosition)
		{
			try
			{
				#region fornituraInpsT
				// In AE mode the constructor's tax code replaces the one in the file before
				// mapping, so both the mapped header and the rule checks see it.
				FornituraInps7304Intestazione fornituraInpsT = Serializer.DeserializeNode<FornituraInps7304Intestazione>(xml, LineNumber);

				if (isFornituraAE)
                {
					fornituraInpsT.CodiceFiscaleSostituto = codiceFiscaleSostituto;
				}
				#endregion

				intestazione = Mapper.Map<FornituraInps7304Intestazione, Intestazione>(fornituraInpsT);
				intestazione.LineNumber = LineNumber;
				intestazione.LinePosition = LinePosition;

				#region gestioneErroriWarning
				#region XSD
				// Rule checks run only when deserialization reported no errors; Serializer
				// warnings are copied in both cases.
				if (Serializer.HasErrors)
				{
					foreach (string errore in Serializer.Errors)
					{
						intestazione.Errors.Add(errore);
					}
				}
				#endregion

				#region Controlli
				else
				{
					if (isFornituraAE)
					{
						intestazione.SoggettoAssFiscale.TipoSoggetto = TipoSoggettoAssFiscale.ADE;
					}
                    ControlloFornitura.ControlloIntestazione7304(fornituraInpsT, codiceFiscaleSostituto);
					if (ControlloFornitura.HasErrors)
					{
						foreach (string errore in ControlloFornitura.Errors)
						{
							intestazione.Errors.Add(errore);
						}
					}

					if (ControlloFornitura.HasWarnings)
					{
						foreach (string warning in ControlloFornitura.Warnings)
						{
							intestazione.Warnings.Add(warning);
						}
					}
				}
				#endregion

				#region Serializer
				if (Serializer.HasWarnings)
				{
					foreach (string warning in Serializer.Warnings)
					{
						intestazione.Warnings.Add(warning);
					}
				}
				#endregion
				#endregion

				intestazione.Xml = xml;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region TipoFornitura
		/// <summary>
		/// indica se nel flusso sono presenti integrativi e ordinari
		/// </summary>
		private bool ExistsOrdinarioIntegrativo
		{
			get
			{
				if (intestazione != null)
				{
					// Any IDFORNITURA other than "O" counts as integrative.
					int Ordinario = intestazione.TipiFornitura.Count(t => t.IDFORNITURA == "O");
					int Integrativo = intestazione.TipiFornitura.Count(t => t.IDFORNITURA != "O");

					return (Ordinario > 0 && Integrativo > 0);
				}
				else
					return false;
			}
		}

		/// <summary>
		/// Example: three documents sharing one triple produce one TipoFornitura with
		/// TotaleDocumenti 3, and a fourth with a different IDRETTIFICA adds a second entry with 1.
		/// Nothing is counted before a header exists.
		/// </summary>
		private void ManageTipoFornitura(string IDFORNITURA, string IDRETTIFICA, string INTEGRATIVO)
		{
			#region tipoFornitura
			TipoFornitura tipoFornitura;
			if (intestazione != null)
			{
				if (intestazione.TipiFornitura == null)
				{
					intestazione.TipiFornitura = new List<TipoFornitura>();
				}
				tipoFornitura = intestazione.TipiFornitura.FirstOrDefault(t => t.IDFORNITURA == IDFORNITURA && t.IDRETTIFICA == IDRETTIFICA && t.INTEGRATIVO == INTEGRATIVO);
				if (tipoFornitura == null)
				{
					tipoFornitura = new TipoFornitura();
					tipoFornitura.IDFORNITURA = currentDocumento7304.IDFORNITURA;
					tipoFornitura.IDRETTIFICA = currentDocumento7304.IDRETTIFICA;
					tipoFornitura.INTEGRATIVO = currentDocumento7304.INTEGRATIVO;
					intestazione.TipiFornitura.Add(tipoFornitura);
				}
				tipoFornitura.TotaleDocumenti++;
			}
			#endregion
		}

		#endregion
		#endregion

		/// <summary>
		/// Returns the document loaded by the last FineFornitura read without advancing.
		/// </summary>
		public Documento7304 Documento7304
		{
			get
			{
				if (!isComponentInitialized)
				{
					try
					{
						InitializeComponent();
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
				return currentDocumento7304;
			}
		}

		#region setDocumento7304
		/// <summary>
		/// Every call maps the document. After the pre-pass it also copies errors, checks for
		/// repeated tax codes, runs the rule checks and stores the XML; during the pre-pass it only
		/// updates the tallies.
		/// </summary>
		private void setDocumento7304(string xml, int LineNumber, int LinePosition)
		{
			try
			{
				#region documento730
				Documento_7304 documento730 = Serializer.DeserializeNode<Documento_7304>(xml, LineNumber);
				currentDocumento7304 = Mapper.Map<Documento_7304, Documento7304>(documento730);
				currentDocumento7304.LineNumber = LineNumber;
				currentDocumento7304.LinePosition = LinePosition;
				#endregion

				if (!precaricaTipiFornitura)
				{
					#region gestioneErroriWarning
					#region XSD
					if (Serializer.HasErrors)
					{
						foreach (string errore in Serializer.Errors)
						{
							currentDocumento7304.Errors.Add(errore);
						}
					}
					#endregion

					#region Controlli
					else
					{
						#region validazioneDichiaranti
						// The first document with a given CODFISCALE is accepted; each later one
						// gets dichiaranteKO and still goes through the rule checks.
						if (Dichiaranti.Contains(currentDocumento7304.CODFISCALE))
						{
							currentDocumento7304.Errors.Add(dichiaranteKO);
						}
						else
						{
							Dichiaranti.Add(currentDocumento7304.CODFISCALE);
						}
						#endregion

						ControlloFornitura.ControlloDocumento7304(documento730, codiceFiscaleSostituto, sogliaImpCredito, sogliaImpCreditoAddiz);
						// Taken from the check just run on this document.
						currentDocumento7304.DACONFERMARE = ControlloFornitura.isDichiarazioneDaConfermare;

						if (ControlloFornitura.HasErrors)
						{
							foreach (string errore in ControlloFornitura.Errors)
							{
								currentDocumento7304.Errors.Add(errore);
							}
						}

						if (ControlloFornitura.HasWarnings)
						{
							foreach (string warning in ControlloFornitura.Warnings)
							{
								currentDocumento7304.Warnings.Add(warning);
							}
						}
					}
					#endregion


					#region Serializer
					if (Serializer.HasWarnings)
					{
						foreach (string warning in Serializer.Warnings)
						{
							currentDocumento7304.Warnings.Add(warning);
						}
					}
					#endregion
					#endregion

					currentDocumento7304.Xml = xml;
				}
				else
				{
					ManageTipoFornitura(currentDocumento7304.IDFORNITURA, currentDocumento7304.IDRETTIFICA, currentDocumento7304.INTEGRATIVO);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion


		/// <summary>
		/// Closes any open reader and drops the header, the current document and the recorded tax
		/// codes.
		/// </summary>
		public void Dispose()
		{
			#region intestazione
			if (intestazione != null)
			{
				intestazione = null;
			}
			#endregion

			#region currentDocumento
			if (currentDocumento7304 != null)
			{
				currentDocumento7304 = null;
			}
			#endregion
			#region reader
			if (reader != null)
			{
				reader.Close();
				reader = null;
			}
			#endregion

			Dichiaranti.Clear();
			Dichiaranti = null;
		}
	}
}
