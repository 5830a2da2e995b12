/*
 * Fetches image names, single images, thumbnails and group thumbnails from the web API's V2 Images
 * actions. Raw byte results are returned as new arrays copied from the response. The batch
 * thumbnail call gets a binary-serialized List of ImageData, which is read with a BinaryFormatter.
 * That formatter's binder, ImageDataBinder, limits the types the stream may name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using PririRix.Extensions;
using BrisaTia.Contracts.Factory;
using BrisaTia.Contracts.Repositories;
using BrisaTia.Contracts.Other;
using BrisaTia.Model.Other;
using SyroZa.Entities.Query;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using SyroZa.Entities;

namespace BrisaTia.Repositories
{
    public class ImagesRepository : IImagesRepository
    {
        private IWebApiRepository webapiRepository;

        public ImagesRepository(IWebApiRepository webapiRepository)
        {
            this.webapiRepository = webapiRepository;
        }

        public Task<List<string>> GetImagesList(ImagesListQuery query)
        {
            return this.webapiRepository.Post<List<string>>("V2", "Images", "GetImagesList", query);
        }

        /// <summary>
        /// The file name is wrapped in a GetImageQuery. A null response yields null, and an empty
        /// response yields an empty array.
        /// </summary>
        public Task<byte[]> GetImage(string imageName)
        {
            var query = new GetImageQuery()
            {
                ImageFilename = imageName
            };
            return this.webapiRepository.GetData("V2", "Images", "GetImage", query)
                .WhenSuccess((data) =>
                {
                    if (data != null)
                    {
                        // MemoryStream.ToArray returns a new array, so the caller gets a copy of
                        // the response bytes.
                        return new MemoryStream(data).ToArray();
                    }
                    return null;
                });
        }

        public Task<byte[]> GetImagesListThumbnail(ImagesListQuery query)
        {
            return this.webapiRepository.GetData("V2", "Images", "GetImagesListThumbnail", query)
                .WhenSuccess((data) =>
                {
                    if (data != null)
                    {
                        return new MemoryStream(data).ToArray();
                    }
                    return null;
                });
        }

        public Task<List<byte[]>> GetImagesListThumbnailMultiple(List<ImagesListQuery> query)
        {
            return this.webapiRepository.GetData("V2", "Images", "GetImagesListThumbnailMultiple", query)
                .WhenSuccess((data) =>
                {
                    // A null or empty response yields an empty list, not null.
                    var imagesList = new List<byte[]>();
                    if (data != null && data.Length > 0)
                    {
                        IFormatter formatter = new BinaryFormatter();
                        formatter.Binder = new ImageDataBinder();
                        using (var stream = new MemoryStream(data))
                        {
                            var images = (List<ImageData>)formatter.Deserialize(stream);
                            foreach (var img in images)
                            {
                                // Entries with IsEmpty set are skipped, so the list can be shorter
                                // than the query list and positions need not line up with the
                                // queries.
                                if (!img.IsEmpty)
                                {
                                    imagesList.Add(new MemoryStream(img.Content).ToArray());
                                }
                            }
                            return imagesList;
                        }
                    }
                    else
                    {
                        return imagesList;
                    }
                });
        }
        //get gru thumbnail
        public Task<byte[]> GetGruThumbnail(string gru)
        {
            // The group identifier is sent as the request object itself, with no query wrapper.
            return this.webapiRepository.GetData("V2", "Images", "GetGruThumbnail", gru)
                .WhenSuccess((data) =>
                {
                    // Unlike GetImage, an empty response here returns null as well as a null one.
                    if (data != null && data.Length > 0)
                    {
                        return new MemoryStream(data).ToArray();
                    }
                    return null;
                });
        }

        /// <summary>
        /// The BinaryFormatter asks this binder for every type named in the stream. Any type that
        /// can't be resolved or isn't allowed stops deserialization with a SerializationException.
        /// </summary>
        private sealed class ImageDataBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Tries the full assembly name first, then only the simple assembly name. This
                // lets a stream written against another assembly version still resolve.
                var type = Type.GetType(typeName + ", " + assemblyName, false)
                    ?? Type.GetType(typeName + ", " + new AssemblyName(assemblyName).Name, false);
                if (type == null || !IsAllowed(type))
                    throw new SerializationException("Unexpected type in image data: " + typeName);
                return type;
            }

            private static bool IsAllowed(Type type)
            {
                // An array is allowed when its element type is allowed, checked recursively for
                // nested arrays.
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                // Besides the list itself, any type from the assembly that defines ImageData is
                // accepted, along with primitives, enums, string, decimal, DateTime, Guid and
                // TimeSpan.
                if (type == typeof(List<ImageData>) || type.Assembly == typeof(ImageData).Assembly)
                    return true;
                return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                    || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(TimeSpan);
            }
        }
    }
}
