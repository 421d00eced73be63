// The client's files name the domain enumerations (ProcessType, RequestType, ClientPermission ...)
// without a using line of their own.
global using RalbeTec.ILLiad.DomainObjects.Enumerations;
