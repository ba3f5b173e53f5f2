using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using ZenvaTor.Models.Entity;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace ZenvaTor.Helpers
{
    /// <summary>
    /// Helper pour créer des zones de signature pour les documents PDF avec validation
    /// </summary>
    public class ZoneBuilder : IDisposable
    {
        /// <summary>
        /// Opened once in the constructor and kept open until Dispose, so page sizes can be read on
        /// demand.
        /// </summary>
        private readonly PdfDocument _document;
        /// <summary>
        /// Keyed by 1-based page number; it is filled only after the page number has passed the
        /// range checks.
        /// </summary>
        private readonly Dictionary<int, PdfPageDimensions> _pageDimensionsCache;
        private bool _disposed;

        /// <summary>
        /// Obtient le nombre total de pages dans le document
        /// </summary>
        public int PageCount => _document.NumberOfPages;

        /// <summary>
        /// Indique si le document est en mode PKI (permet les fonctionnalités avancées)
        /// </summary>
        public bool IsPki { get; }

        /// <summary>
        /// Initialise une nouvelle instance de ZoneBuilder avec un contenu binaire PDF
        /// </summary>
        /// <param name="fileBytes">Contenu binaire du fichier PDF</param>
        /// <param name="isPki">Mode PKI (permet les fonctionnalités avancées)</param>
        public ZoneBuilder(byte[] fileBytes, bool isPki)
        {
            // Rejects null and zero-length input before PdfPig is asked to parse anything.
            if (fileBytes == null || fileBytes.Length == 0)
                throw new ArgumentException("Le contenu du fichier PDF ne peut pas etre vide", nameof(fileBytes));

            IsPki = isPki;
            // Every constructor path opens the PDF from memory; the path overload reads the whole
            // file first.
            _document = PdfDocument.Open(fileBytes);
            _pageDimensionsCache = new Dictionary<int, PdfPageDimensions>();
        }

        /// <summary>
        /// Initialise une nouvelle instance de ZoneBuilder avec le chemin d'un fichier PDF
        /// </summary>
        /// <param name="filePath">Chemin vers le fichier PDF</param>
        /// <param name="isPki">Mode PKI (permet les fonctionnalités avancées)</param>
        public ZoneBuilder(string filePath, bool isPki)
            : this(LoadBytes(filePath), isPki) { }


        /// <summary>
        /// Charge le contenu binaire d'un fichier
        /// </summary>
        private static byte[] LoadBytes(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath))
                throw new ArgumentException("Le chemin du fichier PDF ne peut pas etre vide", nameof(filePath));
            // Fails with a file-specific error before ReadAllBytes would throw its own exception.
            if (!System.IO.File.Exists(filePath))
                throw new System.IO.FileNotFoundException("Le fichier PDF specifie n'existe pas", filePath);
            return System.IO.File.ReadAllBytes(filePath);
        }
        /// <summary>
        /// Obtient les dimensions d'une page spécifique
        /// </summary>
        /// <param name="page">Numéro de page (1, 2, 3, ...)</param>
        /// <returns>Dimensions de la page</returns>
        public PdfPageDimensions GetPageDimensions(int page)
        {
            // The cache and the document are unusable after Dispose, so this check must run before
            // either is touched.
            ThrowIfDisposed();

            if (page < 1)
                throw new ArgumentOutOfRangeException(nameof(page), "Le numero de page doit etre superieur ou egal a 1");

            // Pages are numbered from 1, so NumberOfPages itself is a valid page.
            if (page > _document.NumberOfPages)
                throw new ArgumentOutOfRangeException(nameof(page), $"Le numero de page {page} depasse le nombre total de pages ({_document.NumberOfPages})");

            if (_pageDimensionsCache.TryGetValue(page, out PdfPageDimensions cachedDimensions))
                return cachedDimensions;

            Page pdfPage = _document.GetPage(page);
            // PdfPig reports the size as double; it is narrowed to float to match the zone model.
            PdfPageDimensions dimensions = new PdfPageDimensions((float)pdfPage.Width, (float)pdfPage.Height);

            _pageDimensionsCache[page] = dimensions;
            return dimensions;
        }

        /// <summary>
        /// Crée une zone de signature à partir d'un champ de signature existant
        /// </summary>
        /// <param name="page">Numéro de page (1, 2, 3, ...)</param>
        /// <param name="fieldName">Nom du champ de signature</param>
        /// <param name="x">Position X (en points PDF, origin au coin bas-gauche)</param>
        /// <param name="y">Position Y (en points PDF, origin au coin bas-gauche)</param>
        /// <param name="width">Largeur du champ</param>
        /// <param name="height">Hauteur du champ</param>
        /// <returns>Objet SignZoneDetails configuré</returns>
        public JalvaVex.SignZoneDetails CreateFieldSignZone(int page, string fieldName, float x, float y, float width, float height)
        {
            PdfPageDimensions dims = GetPageDimensions(page);
            // Signature zones are always required; no overload lets the caller make them optional.
            return CreateZone("sign", fieldName, page, x, y, width, height, dims.Width, dims.Height, true);
        }

        /// <summary>
        /// Crée une zone d'initiale à partir d'un champ existant
        /// </summary>
        public JalvaVex.SignZoneDetails CreateFieldInitialZone(int page, string fieldName, float x, float y, float width, float height)
        {
            PdfPageDimensions dims = GetPageDimensions(page);
            return CreateZone("initials", fieldName, page, x, y, width, height, dims.Width, dims.Height, true);
        }

        /// <summary>
        /// Crée une zone de texte à partir d'un champ existant
        /// </summary>
        public JalvaVex.SignZoneDetails CreateFieldTextZone(int page, string fieldName, float x, float y, float width, float height, string defaultValue = "", float fontSize = 12, bool required = true)
        {
            PdfPageDimensions dims = GetPageDimensions(page);
            return CreateZone("text", fieldName, page, x, y, width, height, dims.Width, dims.Height, required, textValue: defaultValue, fontSize: fontSize);
        }

        /// <summary>
        /// Crée une zone de nombre à partir d'un champ existant
        /// </summary>
        public JalvaVex.SignZoneDetails CreateFieldNumberZone(int page, string fieldName, float x, float y, float width, float height, int defaultValue, float fontSize = 12, bool required = true)
        {
            PdfPageDimensions dims = GetPageDimensions(page);
            return CreateZone("number", fieldName, page, x, y, width, height, dims.Width, dims.Height, required, textValue: defaultValue.ToString(), fontSize: fontSize);
        }

        /// <summary>
        /// Crée une zone de date de signature à partir d'un champ existant
        /// </summary>
        public JalvaVex.SignZoneDetails CreateFieldDateSignZone(int page, string fieldName, float x, float y, float width, float height, float fontSize = 12)
        {
            PdfPageDimensions dims = GetPageDimensions(page);
            return CreateZone("datesign", fieldName, page, x, y, width, height, dims.Width, dims.Height, true, fontSize: fontSize);
        }

        /// <summary>
        /// Crée une zone de date à partir d'un champ existant
        /// </summary>
        public JalvaVex.SignZoneDetails CreateFieldDateZone(int page, string fieldName, float x, float y, float width, float height, float fontSize = 12, bool required = true)
        {
            PdfPageDimensions dims = GetPageDimensions(page);
            return CreateZone("date", fieldName, page, x, y, width, height, dims.Width, dims.Height, required, fontSize: fontSize);
        }

        /// <summary>
        /// Crée une zone de checkbox à partir d'un champ existant
        /// </summary>
        public JalvaVex.SignZoneDetails CreateFieldCheckBoxZone(int page, string fieldName, float x, float y, bool isChecked = false, bool required = false, bool requiredFocus = false)
        {
            // Taille standard pour les checkboxes (10 x 10 points)
            float width = 10f;
            // Checkbox and radio zones ignore any caller size and are fixed at 10 by 10 points.
            float height = 10f;


            PdfPageDimensions dims = GetPageDimensions(page);
            return CreateZone("checkbox", fieldName, page, x, y, width, height, dims.Width, dims.Height, required, isChecked: isChecked, requiredFocus: requiredFocus);
        }

        /// <summary>
        /// Crée une zone de radio à partir d'un champ existant
        /// </summary>
        public JalvaVex.SignZoneDetails CreateFieldRadioZone(int page, string fieldName, float x, float y, string groupId, bool isSelected = false)
        {
            // Taille standard pour les radio buttons (10 x 10 points)
            float width = 10f;
            float height = 10f;


            PdfPageDimensions dims = GetPageDimensions(page);
            // For radio zones the group id fills the fieldName slot, and the real field name goes
            // into textValue, which ends up in TextValue and FieldValue.
            return CreateZone("radio", groupId, page, x, y, width, height, dims.Width, dims.Height, false, fieldName, isChecked: isSelected, groupId: groupId);
        }

        /// <summary>
        /// Crée une zone de text area à partir d'un champ existant
        /// </summary>
        /// <param name="page">Numéro de page (1, 2, 3, ...)</param>
        /// <param name="fieldName">Nom du champ textarea</param>
        /// <param name="x">Position X (en points PDF, origin au coin bas-gauche)</param>
        /// <param name="y">Position Y (en points PDF, origin au coin bas-gauche)</param>
        /// <param name="width">Largeur du champ</param>
        /// <param name="height">Hauteur du champ</param>
        /// <param name="defaultValue">Texte par défaut du textarea</param>
        /// <param name="fontSize">Taille de police</param>
        /// <param name="required">Champ obligatoire</param>
        /// <returns>Objet SignZoneDetails configuré</returns>
        public JalvaVex.SignZoneDetails CreateFieldTextAreaZone(int page, string fieldName, float x, float y, float width, float height, string defaultValue = "", float fontSize = 12, bool required = false)
        {
            // Textarea, optionlist and dropdown zones exist only in PKI mode, and this check runs
            // before any page lookup.
            if (!IsPki)
                throw new NotSupportedException("TextArea zone is only available in PKI mode. Initialize ZoneCreatorHelper with isPki=true to use this zone type.");

            PdfPageDimensions dims = GetPageDimensions(page);
            return CreateZone("textarea", fieldName, page, x, y, width, height, dims.Width, dims.Height, required, textValue: defaultValue, fontSize: fontSize);
        }

        /// <summary>
        /// Crée une zone optionlist à partir d'un champ existant
        /// </summary>
        public JalvaVex.SignZoneDetails CreateFieldOptionListZone(int page, string fieldName, float x, float y, float width, float height, string[] options, string[] selectedValues = null, bool multiSelect = false, bool required = false)
        {
            if (!IsPki)
                throw new NotSupportedException("OptionList zone is only available in PKI mode. Initialize ZoneCreatorHelper with isPki=true to use this zone type.");

            if (options == null || options.Length < 1)
                throw new ArgumentException("Options array cannot be null or empty. At least one option is required.", nameof(options));

            // A single selected value is allowed without multiSelect; an empty array or null
            // passes too.
            if (selectedValues != null && selectedValues.Length > 1 && !multiSelect)
                throw new ArgumentException("Multiple selected values are not allowed when multiSelect is false. Set multiSelect to true or provide only one selected value.", nameof(selectedValues));

            PdfPageDimensions dims = GetPageDimensions(page);
            return CreateZone("optionlist", fieldName, page, x, y, width, height, dims.Width, dims.Height, required,
                options: options, selectedValues: selectedValues, multiSelect: multiSelect);
        }

        /// <summary>
        /// Crée une zone dropdown (select) à partir d'un champ existant
        /// </summary>
        public JalvaVex.SignZoneDetails CreateFieldDropdownZone(int page, string fieldName, float x, float y, float width, float height,
            string[] options, string selectedValue = null, float fontSize = 12, bool required = false)
        {
            if (!IsPki)
                throw new NotSupportedException("Dropdown zone is only available in PKI mode. Initialize ZoneCreatorHelper with isPki=true to use this zone type.");

            if (options == null || options.Length < 1)
                throw new ArgumentException("Options array cannot be null or empty. At least one option is required.", nameof(options));

            PdfPageDimensions dims = GetPageDimensions(page);
            return CreateZone("dropdown", fieldName, page, x, y, width, height, dims.Width, dims.Height, required,
                textValue: selectedValue, fontSize: fontSize, options: options);
        }

        /// <summary>
        /// Méthode privée pour créer une zone avec validation
        /// </summary>
        private JalvaVex.SignZoneDetails CreateZone(string type, string fieldName, int page, float x, float y,
            float width, float height, float pageWidth, float pageHeight, bool required,
            string textValue = null, float fontSize = 12, bool isChecked = false, string groupId = null, string[] options = null, string[] selectedValues = null, bool multiSelect = false, bool requiredFocus = false)
        {
            // Every public Create method reaches this check, so a disposed builder fails even when
            // the page size is cached.
            ThrowIfDisposed();

            //Convertir les coordonnées
            PDFExistingFieldsDefaultValue pdfDef = new PDFExistingFieldsDefaultValue
            {
                ExistingField = true,
                NewExistingField = true,
                RequiredZone = required ? "required" : "",
                FieldName = fieldName,
                ExistingFieldInfos = new PDFExistingFieldsInfos
                {
                    FieldId = fieldName,
                    FieldName = fieldName,
                    FieldType = type,
                    FieldPage = page,
                    FieldPageWidth = pageWidth,
                    FieldPageHeight = pageHeight,
                    FieldRequired = required,
                    FieldFontSize = fontSize,
                    FieldCoordinates = new PDFExistingFieldsCoordinates()
                    {
                        X = x,
                        Y = pageHeight - y - height,
                        Width = width,
                        Height = height,
                        PageWidth = pageWidth,
                        PageHeight = pageHeight,
                    }
                }
            };

            // Ajouter les spécificités selon le type
            if (type == "text" || type == "textarea" || type == "number")
            {
                // A null default leaves TextValue and FieldValue unset, while an empty string is
                // still stored.
                if (textValue != null)
                {
                    pdfDef.TextValue = textValue;
                    // Aussi dans FieldValue pour la compatibilité avec ZoneUtils
                    pdfDef.ExistingFieldInfos.FieldValue = textValue;
                }
            }
            else if (type == "checkbox")
            {
                // Si requis, ne peut pas être coché initialement
                isChecked = required ? false : isChecked;
                // Booleans are stored as the lowercase strings "true" or "false", not as JSON
                // booleans.
                pdfDef.IsChecked = isChecked.ToString().ToLower();
                pdfDef.ExistingFieldInfos.FieldChecked = isChecked.ToString().ToLower();

                // RequiredFocus: si required=true, forcer à true automatiquement
                pdfDef.RequiredFocus = required ? "true" : requiredFocus.ToString().ToLower();
            }
            else if (type == "radio")
            {
                // Unlike text zones, radio and dropdown zones set TextValue even when it is null.
                pdfDef.TextValue = textValue;
                // Aussi dans FieldValue pour la compatibilité avec ZoneUtils
                pdfDef.ExistingFieldInfos.FieldValue = textValue;
                pdfDef.GroupId = groupId;
                pdfDef.IsChecked = isChecked.ToString().ToLower();
            }
            else if (type == "optionlist")
            {
                // Métadonnées pour optionlist
                pdfDef.ExistingFieldInfos.FieldMultiSelect = multiSelect;
                pdfDef.ExistingFieldInfos.FieldOptions = options;

                // TextValue sera un array de strings sérialisé en JSON
                if (selectedValues != null)
                {
                    // TextValue takes a string array here, unlike the plain string used by the
                    // other types.
                    pdfDef.TextValue = selectedValues;
                    pdfDef.ExistingFieldInfos.FieldValue = selectedValues;
                }
            }
            else if (type == "dropdown")
            {
                // TextValue sera une string (valeur sélectionnée)
                pdfDef.TextValue = textValue;
                pdfDef.ExistingFieldInfos.FieldValue = textValue;
                // Options stockées pour référence
                pdfDef.ExistingFieldInfos.FieldOptions = options;
            }


            // The JSON holds the Y coordinate flipped to a top-left origin: Y = pageHeight - y -
            // height. For example, a 792-point page with y 700 and height 50 gives 42.
            string defaultValue = SerializationHelper.SerializeToJson(pdfDef);

            // Top keeps the caller's bottom-left y unchanged; only the serialized coordinates are
            // flipped.
            return new JalvaVex.SignZoneDetails
            {
                Type = type,
                Page = page,
                Left = x,
                Top = y,
                Width = width,
                Height = height,
                PageHeight = pageHeight,
                CanvasWidth = pageWidth,
                CanvasHeight = pageHeight,
                DefaultValue = defaultValue,

                // Valeurs par défaut
                IsCalculateWithPreviousPage = true,
                TopPreviousPages = 0,
                RotateDegree = 0
            };
        }

        private void ThrowIfDisposed()
        {
            // Dispose only sets this flag and never resets it, so an instance can't be reused.
            if (_disposed)
                throw new ObjectDisposedException(nameof(ZoneBuilder));
        }

        /// <summary>
        /// Libère les ressources
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finalizer passes false, so it releases nothing managed and only marks the instance
        /// disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    _document?.Dispose();
                    // The cache is cleared together with the document, so no stale sizes survive
                    // disposal.
                    _pageDimensionsCache.Clear();
                }
                _disposed = true;
            }
        }

        /// <summary>
        /// Destructeur pour sécurité
        /// </summary>
        ~ZoneBuilder()
        {
            Dispose(false);
        }
    }
}
