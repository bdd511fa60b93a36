/*
 * Serves flight lookups, passenger storage and bookings from in-memory lists as WCF operations on
 * one shared instance. Two flights are fixed at start and passengers exist only in memory. Saving
 * assigns IDs from a running counter, and booking checks that flight and passenger exist before
 * taking a seat, so every call reads and changes the same lists and seat counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using RennoVan.ZalmeZoServer;

namespace PririNo
{
    [ServiceContract(Name = "IBuchungsService", Namespace = "http://www.flightbooking.example/Services")]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class BuchungsService
    {
        /// <summary>
        /// Flight 2 starts with a single free seat, so its second booking is refused.
        /// </summary>
        private readonly List<Flug> fluege = new List<Flug>
        {
            new Flug { FlugId = 1, Abflugort = "Wien", Zielort = "Berlin", Datum = new DateTime(2027, 3, 1), FreiePlaetze = 120 },
            new Flug { FlugId = 2, Abflugort = "Wien", Zielort = "Paris", Datum = new DateTime(2027, 3, 2), FreiePlaetze = 1 }
        };
        private readonly List<Passagier> passagiere = new List<Passagier>();
        /// <summary>
        /// Next ID to hand out; only SavePassagierSet advances it, so IDs start at 1.
        /// </summary>
        private Int32 naechstePassagierId = 1;

        [OperationContract]
        public GetFlugAntwort GetFlug(GetFlugAnfrage request)
        {
            // Flug is null when no flight has the requested ID.
            return new GetFlugAntwort { Flug = fluege.Find(f => f.FlugId == request.FlugId) };
        }

        [OperationContract]
        public GetFluegeAntwort GetFluege(GetFluegeAnfrage request)
        {
            // Matches both places exactly, case included; no match gives an empty array.
            return new GetFluegeAntwort { Fluege = fluege.Where(f => f.Abflugort == request.Abflugort && f.Zielort == request.Zielort).ToArray() };
        }

        [OperationContract]
        public GetFlughaefenAntwort GetFlughaefen(GetFlughaefenAnfrage request)
        {
            // Lists each place once in first-seen order: Wien, Berlin, Wien, Paris becomes Wien,
            // Berlin, Paris.
            return new GetFlughaefenAntwort { Flughaefen = fluege.SelectMany(f => new[] { f.Abflugort, f.Zielort }).Distinct().ToArray() };
        }

        [OperationContract]
        public GetPassagierAntwort GetPassagier(GetPassagierAnfrage request)
        {
            return new GetPassagierAntwort { Passagier = passagiere.Find(p => p.PassagierId == request.PassagierId) };
        }

        [OperationContract]
        public GetPassagiereAntwort GetPassagiere(GetPassagiereAnfrage request)
        {
            return new GetPassagiereAntwort { Passagiere = passagiere.ToArray() };
        }

        [OperationContract]
        public SavePassagierSetAntwort SavePassagierSet(SavePassagierSetAnfrage request)
        {
            foreach (var passagier in request.Passagiere)
            {
                // A passenger whose ID is not stored, such as 0 or an unknown 5, is added under a
                // new ID; a stored ID replaces that entry.
                var index = passagiere.FindIndex(p => p.PassagierId == passagier.PassagierId);
                if (index < 0)
                {
                    passagier.PassagierId = naechstePassagierId++;
                    passagiere.Add(passagier);
                }
                else
                {
                    passagiere[index] = passagier;
                }
            }
            // Returns the request's own objects, now holding their assigned IDs, so callers read
            // new IDs from the reply.
            return new SavePassagierSetAntwort { Passagiere = request.Passagiere };
        }

        [OperationContract]
        public CreateBuchungAntwort CreateBuchung(CreateBuchungAnfrage request)
        {
            var flug = fluege.Find(f => f.FlugId == request.FlugId);
            // Existence is checked first, so an unknown passenger gets this status even on a full
            // flight.
            if (flug == null || !passagiere.Exists(p => p.PassagierId == request.PassagierId))
            {
                return new CreateBuchungAntwort { Status = "Flug oder Passagier unbekannt" };
            }
            // Flight 2 drops from 1 to 0 on its first booking, so the next one lands here.
            if (flug.FreiePlaetze < 1)
            {
                return new CreateBuchungAntwort { Status = "Ausgebucht" };
            }
            flug.FreiePlaetze--;
            return new CreateBuchungAntwort { Status = "Gebucht" };
        }

        [OperationContract]
        public GetFotoAntwort GetFoto(GetFotoAnfrage request)
        {
            // Null for an unknown passenger or one saved without a photo.
            return new GetFotoAntwort { Foto = passagiere.Find(p => p.PassagierId == request.PassagierId)?.Foto };
        }
    }
}
