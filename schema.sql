-- The tables the Event Gallery page reads.
CREATE TABLE IF NOT EXISTS eventgallery
(
    galleryid serial PRIMARY KEY,
    eventid integer NOT NULL,
    displayimage varchar(500) NOT NULL
);

CREATE TABLE IF NOT EXISTS webbanner
(
    bannerid serial PRIMARY KEY,
    pageid integer NOT NULL,
    isdeleted integer NOT NULL DEFAULT 0,
    bannerimage varchar(500) NOT NULL
);
