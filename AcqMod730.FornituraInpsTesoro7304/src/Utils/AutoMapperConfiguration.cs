/*
 * Builds the global AutoMapper maps from the deserialized supply types to the DTOs that
 * FornituraManager uses. Configure clears earlier maps and registers converter classes for the
 * header, subjects, documents and sostituto. It then validates the whole configuration, which
 * throws if a map is incomplete.
 */
using AcqMod730.DataContracts2017;
using AcqMod730.FornituraInpsTesoro7304.DTO;
using AcqMod730.FornituraInpsTesoro7304.Utils.Converter;
using AutoMapper;

namespace AcqMod730.FornituraInpsTesoro7304.Utils
{
	static class AutoMapperConfiguration
	{
		internal static void Configure()
		{
			// Clearing first lets Configure run again without registering the same maps twice.
			Mapper.Reset();
			ExecuteMapping();
			Mapper.AssertConfigurationIsValid();
		}

		private static void ExecuteMapping()
		{
			#region IntestazioneDichiarazione
			Mapper.CreateMap<FornituraInps7304Intestazione, Intestazione>().ConvertUsing<FornituraInpsTesoro7304Intestazione2Intestazione>();
			Mapper.CreateMap<FornituraInps7304IntestazioneSoggettoAssFiscale7304, SoggettoAssFiscale>().ConvertUsing<FornituraInpsTesoro7304SoggettoAssFiscale73042SoggettoAssFiscale>();
			// Only non-null source members are copied, so destination fields keep their
			// empty-string defaults.
			Mapper.CreateMap<FornituraInps7304IntestazioneInformazioniServizio, InformazioniServizio>()
				.ForAllMembers(type =>
						type.Condition(srs => !srs.IsSourceValueNull)
				);
			#endregion

			#region ContenutoDichiarazione
			Mapper.CreateMap<Documento_7304, Documento7304>().ConvertUsing<Documento_73042Documento7304>();
			Mapper.CreateMap<Documento_7304SoggettoAssFiscale7304, SoggettoAssFiscale>().ConvertUsing<Documento_7304SoggettoAssFiscale73042SoggettoAssFiscale>();
			Mapper.CreateMap<Sostituto_Type, Sostituto>().ConvertUsing<Sostituto_Type2Sostituto>();
			// Only SpazioDisposizioneUtente and SituazioniParticolari are copied, and only when
			// not null; every other AltriDati member keeps its default.
			Mapper.CreateMap<Documento_7304AltriDati, AltriDati>()
				.ForAllMembers(type =>
						type.Condition(srs => !srs.IsSourceValueNull && (srs.MemberName == "SpazioDisposizioneUtente" || srs.MemberName == "SituazioniParticolari"))
				);
			#endregion
		}
	}
}
